/*
 * Holds a list of trajectory polygons inside a serializable device event. The full constructor
 * takes a snapshot of the given sequence, and the parameterless one starts with an empty
 * collection. GetObjectData and the serialization constructor move the whole collection under the
 * PoligonosTrajetoria name, after the base type handles its own part.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento para notificar que uma alteração foi ocorreu
/// </summary>
[Serializable]
public class EventoVeiculoPoligonosKdTree : EventoDispositivoControlando
{
    public EventoVeiculoPoligonosKdTree
        (IdentidadeDispositivoControlando identidade,
        IEnumerable<GeoPolygon2D> poligonos) : base(identidade)
    {
        // ToArray copies the input, so later changes to the caller's sequence do not reach the
        // event, and a null sequence throws ArgumentNullException here. The collection wraps a
        // fixed-size array, so adding or removing items afterwards throws NotSupportedException.
        PoligonosTrajetoria = new Collection<GeoPolygon2D>(poligonos.ToArray());
    }

    public EventoVeiculoPoligonosKdTree() : base()
    {
        PoligonosTrajetoria = [];
    }

    public EventoVeiculoPoligonosKdTree
        (SerializationInfo serializationInfo, StreamingContext streamingContext) :
        base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo);
        PoligonosTrajetoria = serializationInfo.GetNotNullValue<Collection<GeoPolygon2D>>(nameof(PoligonosTrajetoria));
    }

    public Collection<GeoPolygon2D> PoligonosTrajetoria { get; }

    /// <summary>
    /// Gets the data for this instance.
    /// </summary>
    /// <param name="info">Serialization information.</param>
    /// <param name="context">Streaming context for this serialization.</param>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        Requires.NotNull(info);

        info.AddValue<Collection<GeoPolygon2D>>(nameof(PoligonosTrajetoria), PoligonosTrajetoria);
    }
}
