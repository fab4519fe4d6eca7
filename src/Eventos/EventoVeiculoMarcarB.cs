using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos;

/// <summary>
/// Evento de mudança do B do guiamento.
/// </summary>
[Serializable]
public sealed class EventoVeiculoMarcarB : EventoDispositivoControlando
{
    /// <summary>
    /// Evento de mudança do B do guiamento.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="pontoB">Ponto B.</param>
    public EventoVeiculoMarcarB(
        IdentidadeDispositivoControlando identidade,
        Position2D pontoB)
        : base(identidade) => PontoB = pontoB;

    /// <summary>
    /// Evento de mudança do B do guiamento.
    /// </summary>
    public EventoVeiculoMarcarB() => PontoB = Position2D.Zero;

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="EventoVeiculoMarcarB"/>.
    /// </summary>
    /// <param name="serializationInfo">Informações de Serialização.</param>
    /// <param name="streamingContext">Contexto de Serialização.</param>
    private EventoVeiculoMarcarB(SerializationInfo serializationInfo, StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo, nameof(serializationInfo));

        // The key is nameof(PontoB); it must match the AddValue in GetObjectData, and a rename
        // breaks data already stored.
        PontoB = serializationInfo.GetNotNullValue<Position2D>(
            nameof(PontoB));
    }

    /// <summary>
    /// Ponto B.
    /// </summary>
    public Position2D PontoB { get; }

    /// <inheritdoc />
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // The base is called before the null check, so a null info reaches the base first.
        base.GetObjectData(info, context);

        Requires.NotNull(info, nameof(info));

        // This is the only field this class adds to the stream.
        info.AddValue<Position2D>(nameof(PontoB), PontoB);
    }
}
