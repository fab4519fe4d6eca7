/*
 * Defines a serializable command that carries one length in metres, DeslocamentoBoradura,
 * addressed to a controlled device. Criar<TAviso> builds the address from the device identity and
 * a controller type identity derived from TAviso, then calls the public constructor. GetObjectData
 * writes the base data and the length under the property name, and the private SerializationInfo
 * constructor reads that key back.
 */
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Solribex.Mathematics.Model.Dimensions.Length;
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

    [Serializable]
    [AddINotifyPropertyChangedInterface]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Criada por reflexão")]
    public sealed class ComandoVeiculoIniciarBordadura : RequisicaoDispositivoControlando, Command<AvisosControlador>
    {
        #region PROPRIEDADES


        /// <summary>
        /// The stored key is nameof(DeslocamentoBoradura), spelled as the property is. Correcting
        /// the spelling would change the key and break reading data written with the old name.
        /// </summary>
        [Display(Name = "PosicaoBandeira")]
        public Metre DeslocamentoBoradura
        {
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }

        #endregion

        #region CONSTRUTOR
        /// <summary>
        /// The Metre value is stored as given, with no range check, so zero or negative values are
        /// accepted.
        /// </summary>
        public ComandoVeiculoIniciarBordadura(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, Metre deslocamentoBordadura)
            : base(solicitante, identidade)
        {
            this.DeslocamentoBoradura = deslocamentoBordadura;
        }

        public ComandoVeiculoIniciarBordadura()
        {
            // The length starts at Metre.Zero, and the base part comes from the base's
            // parameterless constructor.
            this.DeslocamentoBoradura = Metre.Zero;
        }
        #endregion

        #region CONSTRUTOR PROTECTED
        private ComandoVeiculoIniciarBordadura(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Requires.NotNull(info, nameof(info));

            // The value is read under the same nameof key and Metre type that GetObjectData
            // writes.
            DeslocamentoBoradura = info.GetValue<Metre>(nameof(DeslocamentoBoradura));
        }
        #endregion

        #region MÉTODOS PÚBLICOS

        public static ComandoVeiculoIniciarBordadura Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, Metre deslocamentoBordadura)
            where TAviso : struct
        {
            // TAviso, a value type, is used only to pick the controller type identity for the
            // address.
            IdentidadeTipoControlador identidadeControlador = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            return new ComandoVeiculoIniciarBordadura(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeControlador), deslocamentoBordadura);
        }
        #endregion

        #region MODIFICA P/CHAMAR CONSTRUTOR C/ SERIALIZATIONINFO
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The base entries are written before the length so that the base SerializationInfo
            // constructor finds its own data when the object is rebuilt.
            info.AddValue<Metre>(nameof(DeslocamentoBoradura), DeslocamentoBoradura);
        }
        #endregion
    }
}
#pragma warning restore IDE1006 // Estilos de Nomenclatura
#pragma warning restore 1591
