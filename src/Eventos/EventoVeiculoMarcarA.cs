using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos;

/// <summary>
/// Evento de mudança do A do guiamento.
/// </summary>
[Serializable]
public sealed class EventoVeiculoMarcarA : EventoDispositivoControlando
{
    /// <summary>
    /// Evento de mudança do A do guiamento.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="pontoA">Ponto A.</param>
    public EventoVeiculoMarcarA(
        IdentidadeDispositivoControlando identidade,
        Position2D pontoA)
        : base(identidade) => PontoA = pontoA;

    /// <summary>
    /// Evento de mudança do A do guiamento.
    /// </summary>
    public EventoVeiculoMarcarA() => PontoA = Position2D.Zero;

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="EventoVeiculoMarcarA"/>.
    /// </summary>
    /// <param name="serializationInfo">Informações de Serialização.</param>
    /// <param name="streamingContext">Contexto de Serialização.</param>
    private EventoVeiculoMarcarA(SerializationInfo serializationInfo, StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo, nameof(serializationInfo));

        // The key must match the nameof used in GetObjectData; renaming the property changes the
        // key and breaks reading of data written before the rename.
        PontoA = serializationInfo.GetNotNullValue<Position2D>(
            nameof(PontoA));
    }

    /// <summary>
    /// Ponto A.
    /// </summary>
    public Position2D PontoA { get; }

    /// <inheritdoc />
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // The base data is written before the null check, so a null info fails inside the base
        // call and not at Requires.
        base.GetObjectData(info, context);

        Requires.NotNull(info, nameof(info));

        // Only PontoA is added; the private serialization constructor reads back exactly this key.
        info.AddValue<Position2D>(nameof(PontoA), PontoA);
    }
}
