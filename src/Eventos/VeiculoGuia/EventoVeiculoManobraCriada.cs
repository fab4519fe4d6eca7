/*
 * Carries, as a serializable device event, a maneuver's size in metres, a position in the plane,
 * an angle in degrees and the Direita flag. The values come in through the full constructor, or
 * are zero in the parameterless one. GetObjectData writes each value under its property name after
 * the base type writes its own data. The private serialization constructor lets the base read
 * first and then reads the same four names back.
 */
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.PlaneAngle;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento para notificar que uma alteração foi ocorreu
/// </summary>
[Serializable]
public sealed class EventoVeiculoManobraCriada : EventoDispositivoControlando
{
    public EventoVeiculoManobraCriada(
        IdentidadeDispositivoControlando identidade,
        Metre size,
        Position2D position,
        ArcDegree angle,
        bool direita) : base(identidade)
    {
        Size = size;
        Direita = direita;
        Position = position;
        Angle = angle;
    }

    public EventoVeiculoManobraCriada() : base()
    {
        // Every value is zero or false, so an instance built this way carries an empty maneuver.
        Size = Metre.Zero;
        Direita = false;
        Position = Position2D.Zero;
        Angle = ArcDegree.Zero;
    }
    /// <summary>
    /// The keys read here must match the ones GetObjectData writes. Both sides take them from
    /// nameof, so renaming a property changes the key on both sides at once, but data stored under
    /// the old name would then not be found.
    /// </summary>
    private EventoVeiculoManobraCriada(SerializationInfo serializationInfo, StreamingContext streamingContext) :
        base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo);
        Size = serializationInfo.GetNotNullValue<Metre>(nameof(Size));
        Direita = serializationInfo.GetNotNullValue<bool>(nameof(Direita));
        Position = serializationInfo.GetNotNullValue<Position2D>(nameof(Position));
        Angle = serializationInfo.GetNotNullValue<ArcDegree>(nameof(Angle));
    }

    public Metre Size { get; }

    public bool Direita { get; }

    public Position2D Position { get; }

    public ArcDegree Angle { get; }

    /// <summary>
    /// Gets the data for this instance.
    /// </summary>
    /// <param name="info">Serialization information.</param>
    /// <param name="context">Streaming context for this serialization.</param>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        Requires.NotNull(info);

        info.AddValue<Metre>(nameof(Size), Size);
        info.AddValue<bool>(nameof(Direita), Direita);
        info.AddValue<Position2D>(nameof(Position), Position);
        info.AddValue<ArcDegree>(nameof(Angle), Angle);
    }
}
