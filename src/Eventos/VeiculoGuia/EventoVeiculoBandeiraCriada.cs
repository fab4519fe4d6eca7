using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento criação das bandeiras nos Cantos do Talhão de Para-Próa.
/// </summary>
[Serializable]
public sealed class EventoVeiculoBandeiraCriada : EventoDispositivoControlando
{
    /// <summary>
    /// Evento de criação das bandeiras.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="posicaoBandeira">Posição da bandeira.</param>
    public EventoVeiculoBandeiraCriada(
        IdentidadeDispositivoControlando identidade,
        Position2D posicaoBandeira)
        : base(identidade) => PosicaoBandeira = posicaoBandeira;

    /// <summary>
    /// Evento de criação das bandeiras.
    /// </summary>
    public EventoVeiculoBandeiraCriada() => PosicaoBandeira = Position2D.Zero;

    /// <summary>
    /// Evento de criação das bandeiras do Veículo.
    /// </summary>
    /// <param name="serializationInfo">Informações de Serialização.</param>
    /// <param name="streamingContext">Contexto de Serialização.</param>
    private EventoVeiculoBandeiraCriada(
        SerializationInfo serializationInfo,
        StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo, nameof(serializationInfo));

        // The key must stay equal to the nameof used in GetObjectData, or older streams fail to
        // load.
        PosicaoBandeira = serializationInfo.GetNotNullValue<Position2D>(
            nameof(PosicaoBandeira));
    }

    /// <summary>
    /// Posição da bandeira.
    /// </summary>
    public Position2D PosicaoBandeira { get; }

    /// <inheritdoc />
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // Base data goes first, and only after that is info checked for null.
        base.GetObjectData(info, context);

        Requires.NotNull(info, nameof(info));

        info.AddValue<Position2D>(nameof(PosicaoBandeira), PosicaoBandeira);
    }
}
