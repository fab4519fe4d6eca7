using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento Veículo guia alterar linhas AB salvas alterado.
/// </summary>
/// <seealso cref="EventoDispositivoControlando" />
[Serializable]
public sealed class EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado : EventoDispositivoControlando
{
    /// <summary>
    /// Inicia uma nova instância da classe <see cref="EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado"/>.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="comando">Comando.</param>
    public EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado(
        IdentidadeDispositivoControlando identidade,
        ComandoVeiculoGuiaAlterarLinhasAbSalvas comando)
        : base(identidade)
    {
        // The null check has to come before Clone, which would otherwise fail on a null command.
        Requires.NotNull(comando, nameof(comando));

        // A clone is kept so that later changes to the caller's command do not change this event.
        Comando = comando.Clone();
    }

    /// <summary>
    /// Inicia uma nova instância da classe <see cref="EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado"/>.
    /// </summary>
    private EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado()
        => Comando = new ComandoVeiculoGuiaAlterarLinhasAbSalvas();

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado"/>.
    /// </summary>
    /// <param name="info">Informações de Serialização.</param>
    /// <param name="context">Contexto de Serialização.</param>
    private EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado(SerializationInfo info, StreamingContext context)
        : base(info, context) => Comando = info.GetNotNullValue<ComandoVeiculoGuiaAlterarLinhasAbSalvas>(nameof(Comando));

    /// <summary>
    /// Comando.
    /// </summary>
    public ComandoVeiculoGuiaAlterarLinhasAbSalvas Comando { get; }

    /// <inheritdoc/>
    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // The base data written here is read back through base(info, context).
        base.GetObjectData(info, context);
        // No null check on info here; a null info fails in the base call before this line.
        info.AddValue<ComandoVeiculoGuiaAlterarLinhasAbSalvas>(nameof(Comando), Comando);
    }
}
