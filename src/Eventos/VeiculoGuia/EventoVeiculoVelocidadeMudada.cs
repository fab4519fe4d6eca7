/*
 * Reports a vehicle speed in kilometres per hour as a serializable device event. The full
 * constructor takes the speed and the parameterless one sets it to zero. GetObjectData stores the
 * speed under the Velocidade name after the base type's data, and the private serialization
 * constructor reads both back in the same order.
 */
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento para notificar que uma alteração foi ocorreu
/// </summary>
[Serializable]
public class EventoVeiculoVelocidadeMudada : EventoDispositivoControlando
{
    public EventoVeiculoVelocidadeMudada(
        IdentidadeDispositivoControlando identidade,
        KilometrePerHour velocidade) : base(identidade)
    {
        Velocidade = velocidade;
    }

    public EventoVeiculoVelocidadeMudada() : base()
    {
        Velocidade = KilometrePerHour.Zero;
    }
    private EventoVeiculoVelocidadeMudada(SerializationInfo serializationInfo, StreamingContext streamingContext) :
        base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo);
        // The key comes from nameof, so it stays in step with GetObjectData when the property is
        // renamed, though data stored under the old name would no longer match.
        Velocidade = serializationInfo.GetNotNullValue<KilometrePerHour>(nameof(Velocidade));
    }

    public KilometrePerHour Velocidade { get; }

    /// <summary>
    /// Gets the data for this instance.
    /// </summary>
    /// <param name="info">Serialization information.</param>
    /// <param name="context">Streaming context for this serialization.</param>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        Requires.NotNull(info);

        info.AddValue<KilometrePerHour>(nameof(Velocidade), Velocidade);
    }
}
