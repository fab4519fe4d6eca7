using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento de criação de LinhaAb.
/// </summary>
[Serializable]
public sealed class EventoVeiculoLinhaAbCriada : EventoDispositivoControlando
{
    /// <summary>
    /// Evento de criação de LinhaAb.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="linhaAb">LinhaAb.</param>
    public EventoVeiculoLinhaAbCriada(IdentidadeDispositivoControlando identidade, GeoPolyLine2D linhaAb)
        : base(identidade) => LinhaAb = linhaAb;

    /// <summary>
    /// Evento de criação de LinhaAb.
    /// </summary>
    public EventoVeiculoLinhaAbCriada() => LinhaAb = GeoPolyLine2D.Zero;

    /// <summary>
    /// Evento de criação de LinhaAb.
    /// </summary>
    /// <param name="serializationInfo">Informações de Serialização.</param>
    /// <param name="streamingContext">Contexto de Serialização.</param>
    private EventoVeiculoLinhaAbCriada(
        SerializationInfo serializationInfo,
        StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo, nameof(serializationInfo));

        // The key must match the nameof in GetObjectData; a rename breaks data already stored.
        LinhaAb = serializationInfo.GetNotNullValue<GeoPolyLine2D>(
            nameof(LinhaAb));
    }

    /// <summary>
    /// LinhaAb.
    /// </summary>
    public GeoPolyLine2D LinhaAb { get; }

    /// <inheritdoc />
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // Base data is written first; info is checked only after the base has used it.
        base.GetObjectData(info, context);

        Requires.NotNull(info, nameof(info));

        // The line is stored by reference as given, with no copy; the constructor does the same.
        info.AddValue<GeoPolyLine2D>(nameof(LinhaAb), LinhaAb);
    }
}
