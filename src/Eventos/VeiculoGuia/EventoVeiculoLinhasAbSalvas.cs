using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento de linhas AB salvas.
/// </summary>
[Serializable]
public class EventoVeiculoLinhasAbSalvas : EventoDispositivoControlando
{
    /// <summary>
    /// Evento de criação de linhas AB.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="curvasSalvas">CurvasSalvas.</param>
    public EventoVeiculoLinhasAbSalvas(
        IdentidadeDispositivoControlando identidade,
        InformacaoCurvaAB curvasSalvas)
        : base(identidade) => CurvasSalvas = curvasSalvas;

    /// <summary>
    /// Evento de criação de linhas AB.
    /// </summary>
    public EventoVeiculoLinhasAbSalvas() => CurvasSalvas = new InformacaoCurvaAB();

    /// <summary>
    /// Evento de criação de linhas AB.
    /// </summary>
    /// <param name="serializationInfo">Informações de Serialização.</param>
    /// <param name="streamingContext">Contexto de Serialização.</param>
    private EventoVeiculoLinhasAbSalvas(
        SerializationInfo serializationInfo,
        StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        // This class is not sealed, yet the serialization constructor is private, so a derived
        // class cannot chain to it.
        Requires.NotNull(serializationInfo, nameof(serializationInfo));

        // The key must match the one in GetObjectData.
        CurvasSalvas = serializationInfo.GetNotNullValue<InformacaoCurvaAB>(
            nameof(CurvasSalvas));
    }

    /// <summary>
    /// CurvasSalvas.
    /// </summary>
    public InformacaoCurvaAB CurvasSalvas { get; }

    /// <inheritdoc />
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // The base is written before info is checked for null.
        base.GetObjectData(info, context);

        Requires.NotNull(info, nameof(info));

        // CurvasSalvas is stored by reference from the constructor, so the value written is
        // whatever the object holds at serialization time.
        info.AddValue<InformacaoCurvaAB>(nameof(CurvasSalvas), CurvasSalvas);
    }
}
