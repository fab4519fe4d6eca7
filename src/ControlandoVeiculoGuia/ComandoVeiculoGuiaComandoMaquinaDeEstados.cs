/*
 * Requests that a controlled device act on a ComandoMaquinaDeEstados value, on top of the
 * requester and controlled-device identity kept by the base request type. Criar pairs a device
 * identity with a controller type chosen by TAviso and calls the public constructor. The class is
 * left unsealed, with a protected deserialization constructor and OnPropertyChanged, so derived
 * requests can extend it while reusing its change notification and serialization.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Enum;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;

[Serializable]
public class ComandoVeiculoGuiaComandoMaquinaDeEstados : Cadastro.DominioControlador.Mensagens.RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
{
    #region Fields

    private ComandoMaquinaDeEstados comandoMaquinaDeEstados;

    #endregion

    #region Eventos

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region Properties

    [Display(Name = "Direcao De Realinhamento")]
    public ComandoMaquinaDeEstados ComandoMaquinaDeEstados
    {
        get => comandoMaquinaDeEstados;
        set
        {
            // Compares with ==; an equal value leaves the field alone and raises nothing.
            if (comandoMaquinaDeEstados == value) return;
            comandoMaquinaDeEstados = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ComandoMaquinaDeEstados)));
        }
    }

    #endregion

    #region Construtores

    /// <summary>
    /// There is no parameterless constructor, so instances come from this constructor, Criar or
    /// deserialization.
    /// </summary>
    public ComandoVeiculoGuiaComandoMaquinaDeEstados(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, ComandoMaquinaDeEstados comandoMaquinaDeEstados) : base(solicitante, identidade)
    {
        ComandoMaquinaDeEstados = comandoMaquinaDeEstados;
    }

    protected ComandoVeiculoGuiaComandoMaquinaDeEstados(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        Requires.NotNull(info, nameof(info));

        // Reads the command under the key GetObjectData writes.
        ComandoMaquinaDeEstados = info.GetNotNullValue<ComandoMaquinaDeEstados>(nameof(ComandoMaquinaDeEstados));
    }

    #endregion

    #region Métodos

    /// <summary>
    /// TAviso must be a value type; the factory resolves the controller type from it before
    /// wrapping the device identity.
    /// </summary>
    public static ComandoVeiculoGuiaComandoMaquinaDeEstados Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, ComandoMaquinaDeEstados comandoMaquinaDeEstados) where TAviso : struct
    {
        IdentidadeTipoControlador identidadeTipoControlador = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
        return new ComandoVeiculoGuiaComandoMaquinaDeEstados(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipoControlador), comandoMaquinaDeEstados);
    }

    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
        PropertyChanged?.Invoke(this, eventArgs);
    }

    #region ISerializable

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // The base data is written first, then the command under the same key the deserialization
        // constructor reads, so both sides must keep using nameof(ComandoMaquinaDeEstados).
        base.GetObjectData(info, context);
        info.AddValue(nameof(ComandoMaquinaDeEstados), ComandoMaquinaDeEstados);
    }

    #endregion

    #endregion
}
