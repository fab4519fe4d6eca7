/*
 * Carries a request, addressed to a controlled device, whose only own payload is a line name; the
 * base request type holds the requester and the controlled-device identity. Criar builds that
 * identity from a device identity plus a controller type chosen by TAviso, then calls the public
 * constructor. Setting NomeDaLinha raises PropertyChanged only when the text changes, and
 * serialization stores the name under the property's own name next to the base data.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ComandoVeiculoGuiaEspecifico;

/// <summary>
/// Mensagem usada para solicitar que uma linha guardada seja apagada.
/// A mensagem requer o nome da linha a ser apagada.
/// </summary>
[Serializable]
public sealed class ComandoVeiculoApagarLinhaGuardada : Cadastro.DominioControlador.Mensagens.RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
{
    #region Fields

    private string nomeDaLinha;

    #endregion Fields

    #region Eventos

    /// <summary>
    /// NonSerialized on the backing field keeps subscribed handlers out of the serialized data.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion Eventos

    #region Properties

    [Display(Name = "NomeDaLinha")]
    public string NomeDaLinha
    {
        get => nomeDaLinha;
        set
        {
            // Ordinal comparison means a change in letter case alone still counts as a change and
            // raises the event.
            if (string.Equals(nomeDaLinha, value, StringComparison.Ordinal)) return;
            nomeDaLinha = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NomeDaLinha)));
        }
    }

    #endregion Properties

    #region Construtores


    public ComandoVeiculoApagarLinhaGuardada(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, string nomeDaLinha) : base(solicitante, identidade)
    {
        NomeDaLinha = nomeDaLinha;
    }

    /// <summary>
    /// Leaves the name non-null for callers that create the request empty and fill it in later.
    /// </summary>
    public ComandoVeiculoApagarLinhaGuardada()
    {
        NomeDaLinha = string.Empty;
    }

    private ComandoVeiculoApagarLinhaGuardada(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        Requires.NotNull(info, nameof(info));

        NomeDaLinha = info.GetValue<string>(nameof(NomeDaLinha));
    }

    #endregion Construtores

    #region Métodos

    /// <summary>
    /// The new modifier hides a member of the same name in the base type; TAviso picks the
    /// controller type identity that is paired with the device.
    /// </summary>
    public new static ComandoVeiculoApagarLinhaGuardada Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, string nomeDaLinha) where TAviso : struct
    {
        IdentidadeTipoControlador identidadeTipoControlador = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
        return new ComandoVeiculoApagarLinhaGuardada(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipoControlador), nomeDaLinha);
    }

    private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
        PropertyChanged?.Invoke(this, eventArgs);
    }

    #region ISerializable

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        info.AddValue(nameof(NomeDaLinha), NomeDaLinha);
    }

    #endregion ISerializable

    #endregion Métodos
}
