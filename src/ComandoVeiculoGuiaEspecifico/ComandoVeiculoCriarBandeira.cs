/*
 * Defines a serializable command that carries one 2D position, PosicaoBandeira, and is addressed
 * to a controlled device. Criar<TAviso> builds that address from a plain device identity plus a
 * controller type identity derived from TAviso, then calls the public constructor. For transport,
 * GetObjectData stores the base request data and then the position under its property name. The
 * private SerializationInfo constructor reads the same key back, so the two must be kept in step.
 */
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Solribex.Mathematics.Model;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using PropertyChanged;

#pragma warning disable 1591
#pragma warning disable IDE1006 // Estilos de Nomenclatura
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ComandoVeiculoGuiaEspecifico
{
    /// <summary>
    /// AddINotifyPropertyChangedInterface has the PropertyChanged weaver add change notification to
    /// the auto-properties below. Serializable, together with the private SerializationInfo
    /// constructor, lets a formatter rebuild instances by reflection.
    /// </summary>
    [Serializable]
    [AddINotifyPropertyChangedInterface]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Criada por reflexão")]
    public sealed class ComandoVeiculoCriarBandeira : RequisicaoDispositivoControlando, Command<AvisosControlador>
    {
        #region PROPRIEDADES

        [Display(Name = nameof(PosicaoBandeira))]
        public Position2D PosicaoBandeira
        {
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }

        #endregion

        #region CONSTRUTOR
        public ComandoVeiculoCriarBandeira(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, Position2D posicaoBandeira)
            : base(solicitante, identidade)
        {
            this.PosicaoBandeira = posicaoBandeira;
        }

        /// <summary>
        /// Parameterless form: the base part comes from the base's own parameterless constructor,
        /// and the position starts at Position2D.Zero instead of being left unset.
        /// </summary>
        public ComandoVeiculoCriarBandeira()
        {
            this.PosicaoBandeira = Position2D.Zero;
        }
        #endregion

        #region CONSTRUTOR PROTECTED
        private ComandoVeiculoCriarBandeira(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The base constructor has already run with info by this point, so this check only
            // guards the read below.
            Requires.NotNull(info, nameof(info));

            // The key comes from nameof, so renaming PosicaoBandeira changes the key, and data
            // written under the old name would no longer be found.
            PosicaoBandeira = info.GetValue<Position2D>(nameof(PosicaoBandeira));
        }
        #endregion

        #region MÉTODOS PÚBLICOS

        public static ComandoVeiculoCriarBandeira Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, Position2D posicaoBandeira)
            where TAviso : struct
        {
            // TAviso must be a value type and is used only here, to choose the controller type
            // identity; the returned command keeps no other trace of it.
            IdentidadeTipoControlador identidadeControlador = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            return new ComandoVeiculoCriarBandeira(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeControlador), posicaoBandeira);
        }
        #endregion

        #region MODIFICA P/CHAMAR CONSTRUTOR C/ SERIALIZATIONINFO
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Calling the base first keeps the base request's own entries in the stream; without
            // them the base SerializationInfo constructor would have nothing to read.
            base.GetObjectData(info, context);
            info.AddValue<Position2D>(nameof(PosicaoBandeira), PosicaoBandeira);
        }
        #endregion
    }
}
#pragma warning restore IDE1006 // Estilos de Nomenclatura
#pragma warning restore 1591
