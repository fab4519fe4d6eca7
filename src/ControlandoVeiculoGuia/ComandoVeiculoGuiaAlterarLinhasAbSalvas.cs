/*
 * Holds one InformacaoCurvaAB value as a standalone, serializable and observable command. The
 * property setter raises PropertyChanged only on a real change, Clone builds a second command
 * around the same value, and the explicit ISerializable pair writes and reads that value under the
 * key nameof(InformacaoCurvasAb).
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;

[Serializable]
public sealed class ComandoVeiculoGuiaAlterarLinhasAbSalvas : Cloneable<ComandoVeiculoGuiaAlterarLinhasAbSalvas>, ISerializable, INotifyPropertyChanged
{
    #region fields

    private InformacaoCurvaAB informacaoCurvasAb;

    #endregion fields

    #region eventos

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion eventos

    #region properties

    [Display(Name = "Informacao Curva Ab")]
    public InformacaoCurvaAB InformacaoCurvasAb
    {
        get => informacaoCurvasAb;
        set
        {
            // Static object.Equals tolerates null on either side and otherwise defers to
            // InformacaoCurvaAB's own equality.
            if (Equals(informacaoCurvasAb, value)) return;
            informacaoCurvasAb = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(InformacaoCurvasAb)));
        }
    }

    #endregion properties

    #region construtores

    public ComandoVeiculoGuiaAlterarLinhasAbSalvas(InformacaoCurvaAB informacaoCurvasAb)
    {
        InformacaoCurvasAb = informacaoCurvasAb;
    }

    public ComandoVeiculoGuiaAlterarLinhasAbSalvas()
    {
        // Starts with a fresh InformacaoCurvaAB so a default-built command holds a value rather
        // than null.
        InformacaoCurvasAb = new InformacaoCurvaAB();
    }

    private ComandoVeiculoGuiaAlterarLinhasAbSalvas(SerializationInfo info, StreamingContext context)
    {
        Requires.NotNull(info, nameof(info));

        InformacaoCurvasAb = info.GetNotNullValue<InformacaoCurvaAB>(nameof(InformacaoCurvasAb));
    }

    #endregion construtores

    #region métodos

    public ComandoVeiculoGuiaAlterarLinhasAbSalvas Clone()
    {
        // The constructor stores the given reference, so the clone and the original share one
        // InformacaoCurvaAB object.
        return new ComandoVeiculoGuiaAlterarLinhasAbSalvas(InformacaoCurvasAb);
    }

    private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
        PropertyChanged?.Invoke(this, eventArgs);
    }

    #region ICloneable

    object ICloneable.Clone()
    {
        return Clone();
    }

    #endregion ICloneable

    #region ISerializable

    /// <summary>
    /// Implemented explicitly, so it is reached only through the ISerializable interface, as a
    /// formatter calls it.
    /// </summary>
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
    {
        Requires.NotNull(info, nameof(info));

        info.AddValue(nameof(InformacaoCurvasAb), InformacaoCurvasAb);
    }

    #endregion ISerializable

    #endregion métodos
}
