using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento de Conclusão de uma Bordadura, sem computar a bordadura.
/// </summary>
[Serializable]
public sealed class EventoVeiculoBordaduraCriadaNaoCriada
    : EventoDispositivoControlando
{
    /// <summary>
    /// Evento de Conclusão de uma Bordadura, sem computar a bordadura.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="bordaduraCriada">Bordadura Criada.</param>
    public EventoVeiculoBordaduraCriadaNaoCriada(
        IdentidadeDispositivoControlando identidade,
        bool bordaduraCriada)
        : base(identidade) => BordaduraCriada = bordaduraCriada;

    /// <summary>
    /// Evento de Conclusão de uma Bordadura, sem computar a bordadura.
    /// </summary>
    public EventoVeiculoBordaduraCriadaNaoCriada() => BordaduraCriada = false;

    /// <summary>
    /// Evento de Conclusão de uma Bordadura.
    /// </summary>
    /// <param name="serializationInfo">Informações de Serialização.</param>
    /// <param name="streamingContext">Contexto de Serialização.</param>
    private EventoVeiculoBordaduraCriadaNaoCriada(
        SerializationInfo serializationInfo,
        StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo, nameof(serializationInfo));

        // A missing or null key fails the read instead of falling back to false.
        BordaduraCriada = serializationInfo.GetNotNullValue<bool>(
            nameof(BordaduraCriada));
    }

    /// <summary>
    /// Bordadura Criada.
    /// </summary>
    public bool BordaduraCriada { get; }

    /// <inheritdoc />
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // The null check comes after the base call, which receives info first.
        base.GetObjectData(info, context);

        Requires.NotNull(info, nameof(info));

        info.AddValue<bool>(nameof(BordaduraCriada), BordaduraCriada);
    }
}
