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
public class EventoVeiculoLinhasGuiaCriadas : EventoDispositivoControlando
{
    /// <summary>
    /// Each index refers to a position in LinhasGuia; the constructor does not check either index
    /// against the number of lines, so callers must keep them in range.
    /// </summary>
    public EventoVeiculoLinhasGuiaCriadas(
        IdentidadeDispositivoControlando identidade,
        IEnumerable<GeoPolyLine2D> linhasGuia,
        int selectedLineIndex,
        int zeroLineIndex,
        bool planejamentoCompleto) : base(identidade)
    {
        // The sequence is stored as given, not copied, so a lazily evaluated or later mutated
        // source is what gets serialized and read by receivers.
        LinhasGuia = linhasGuia;
        SelectedLineIndex = selectedLineIndex;
        ZeroLineIndex = zeroLineIndex;
        PlanejamentoCompleto = planejamentoCompleto;
    }

    public EventoVeiculoLinhasGuiaCriadas() : base()
    {
        // The parameterless form holds one zero line so that index 0 for both the selected and
        // zero line still points at an existing element. An array, because the list a collection
        // expression builds for IEnumerable is not serializable.
        LinhasGuia = new[] { GeoPolyLine2D.Zero };
        SelectedLineIndex = 0;
        ZeroLineIndex = 0;
        PlanejamentoCompleto = false;
    }
    private EventoVeiculoLinhasGuiaCriadas(SerializationInfo serializationInfo, StreamingContext streamingContext) :
        base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo);
        // Each key read here must match the name written in GetObjectData; renaming a property
        // without keeping the key breaks reading older streams.
        LinhasGuia = serializationInfo.GetNotNullValue<IEnumerable<GeoPolyLine2D>>(nameof(LinhasGuia));
        SelectedLineIndex = serializationInfo.GetNotNullValue<int>(nameof(SelectedLineIndex));
        ZeroLineIndex = serializationInfo.GetNotNullValue<int>(nameof(ZeroLineIndex));
        PlanejamentoCompleto = serializationInfo.GetNotNullValue<bool>(nameof(PlanejamentoCompleto));
    }

    public IEnumerable<GeoPolyLine2D> LinhasGuia { get; }

    public int SelectedLineIndex { get; }

    public int ZeroLineIndex { get; }

    public bool PlanejamentoCompleto { get; }

    /// <summary>
    /// Gets the data for this instance.
    /// </summary>
    /// <param name="info">Serialization information.</param>
    /// <param name="context">Streaming context for this serialization.</param>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // Base data is written first so the identity from EventoDispositivoControlando travels
        // with the guide line payload.
        base.GetObjectData(info, context);

        Requires.NotNull(info);

        info.AddValue<IEnumerable<GeoPolyLine2D>>(nameof(LinhasGuia), LinhasGuia);
        info.AddValue<int>(nameof(SelectedLineIndex), SelectedLineIndex);
        info.AddValue<int>(nameof(ZeroLineIndex), ZeroLineIndex);
        info.AddValue<bool>(nameof(PlanejamentoCompleto), PlanejamentoCompleto);
    }
}
