using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento de Conclusão de uma Bordadura.
/// </summary>
[Serializable]
public sealed class EventoVeiculoBordaduraCriada : EventoDispositivoControlando
{
    /// <summary>
    /// Evento de Conclusão de uma Bordadura.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="polygonLine">Linha fechada</param>
    /// <param name="bordaduraCriada">Bordadura Criada.</param>
    public EventoVeiculoBordaduraCriada(
        IdentidadeDispositivoControlando identidade,
        GeoPolyLine2D polygonLine,
        bool bordaduraCriada)
        : base(identidade)
    {
        // This overload takes no polygon, so Polygon becomes GeoPolygon2D.Zero; readers must treat
        // Zero as "polygon not given".
        Polyline = polygonLine;
        BordaduraCriada = bordaduraCriada;
        Polygon = GeoPolygon2D.Zero;
    }

    /// <summary>
    /// Evento de Conclusão de uma Bordadura.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="polygonLine">Linha fechada</param>
    /// <param name="polygon">Polígono</param>
    /// <param name="bordaduraCriada">Bordadura Criada.</param>
    public EventoVeiculoBordaduraCriada(
        IdentidadeDispositivoControlando identidade,
        GeoPolyLine2D polygonLine,
        GeoPolygon2D polygon,
        bool bordaduraCriada)
        : base(identidade)
    {
        // All three values are stored by reference as given; none is checked or copied.
        Polyline = polygonLine;
        Polygon = polygon;
        BordaduraCriada = bordaduraCriada;
    }

    /// <summary>
    /// Evento de Conclusão de uma Bordadura.
    /// </summary>
    public EventoVeiculoBordaduraCriada()
    {
        // Polygon and Polyline default to Zero and the flag to false, so serialization never meets
        // a null property.
        Polygon = GeoPolygon2D.Zero;
        Polyline = GeoPolyLine2D.Zero;
        BordaduraCriada = false;
    }

    /// <summary>
    /// Evento de Conclusão de uma Bordadura.
    /// </summary>
    /// <param name="serializationInfo">Informações de Serialização.</param>
    /// <param name="streamingContext">Contexto de Serialização.</param>
    private EventoVeiculoBordaduraCriada(
        SerializationInfo serializationInfo,
        StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo, nameof(serializationInfo));

        // The three keys must match those in GetObjectData; a missing key makes GetNotNullValue
        // fail and the object is not built.
        Polygon = serializationInfo.GetNotNullValue<GeoPolygon2D>(
            nameof(Polygon));
        Polyline = serializationInfo.GetNotNullValue<GeoPolyLine2D>(
            nameof(Polyline));
        BordaduraCriada = serializationInfo.GetNotNullValue<bool>(
            nameof(BordaduraCriada));
    }

    /// <summary>
    /// Polygono.
    /// </summary>
    public GeoPolygon2D Polygon { get; }

    /// <summary>
    /// Polyline.
    /// </summary>
    public GeoPolyLine2D Polyline { get; }

    /// <summary>
    /// Bordadura Criada.
    /// </summary>
    public bool BordaduraCriada { get; }

    /// <inheritdoc />
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // The base is written before info is checked, so a null info fails in the base call.
        base.GetObjectData(info, context);

        Requires.NotNull(info, nameof(info));

        // These keys are the names read by the private constructor; the order does not matter, the
        // names do.
        info.AddValue<GeoPolygon2D>(nameof(Polygon), Polygon);
        info.AddValue<GeoPolyLine2D>(nameof(Polyline), Polyline);
        info.AddValue<bool>(nameof(BordaduraCriada), BordaduraCriada);
    }
}
