/*
 * Defines a serializable command that carries one GeoPolyLine2D, LinhaAb, addressed to a
 * controlled device. The device address is built in Criar<TAviso> by combining the device identity
 * with a controller type identity from the vehicle controller type factory. GetObjectData stores
 * the base request data plus LinhaAb under its property name, and the private SerializationInfo
 * constructor reads it back by that same name.
 */
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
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
    [Serializable]
    [AddINotifyPropertyChangedInterface]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Criada por reflexão")]
    public sealed class ComandoVeiculoCriarLinhaAb : RequisicaoDispositivoControlando, Command<AvisosControlador>
    {
        #region PROPRIEDADES

        /// <summary>
        /// Set from the constructor argument, or to GeoPolyLine2D.Zero by the parameterless
        /// constructor. The weaver raises change notification when it is reassigned.
        /// </summary>
        [Display(Name = nameof(LinhaAb))]
        public GeoPolyLine2D LinhaAb
        {
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }



        #endregion

        #region CONSTRUTOR
        public ComandoVeiculoCriarLinhaAb(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, GeoPolyLine2D linhaAb)
            : base(solicitante, identidade)
        {
            this.LinhaAb = linhaAb;
        }

        /// <summary>
        /// The line starts as GeoPolyLine2D.Zero, and the base part comes from the base's
        /// parameterless constructor.
        /// </summary>
        public ComandoVeiculoCriarLinhaAb()
        {
            this.LinhaAb = GeoPolyLine2D.Zero;

        }
        #endregion

        #region CONSTRUTOR PROTECTED
        private ComandoVeiculoCriarLinhaAb(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The base constructor has already consumed info before this check, so the check only
            // guards the LinhaAb read.
            Requires.NotNull(info, nameof(info));

            // The key is nameof(LinhaAb), so renaming the property would leave previously stored
            // data unreadable here.
            LinhaAb = info.GetValue<GeoPolyLine2D>(nameof(LinhaAb));
        }
        #endregion

        #region MÉTODOS PÚBLICOS

        /// <summary>
        /// TAviso picks the controller type identity. linhaAb is passed straight through and
        /// becomes LinhaAb.
        /// </summary>
        public static ComandoVeiculoCriarLinhaAb Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, GeoPolyLine2D linhaAb)
            where TAviso : struct
        {
            IdentidadeTipoControlador identidadeControlador = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            // The new IdentidadeDispositivoControlando pairs the given device identity with the
            // chosen controller type, and the base constructor receives it together with
            // solicitante.
            return new ComandoVeiculoCriarLinhaAb(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeControlador), linhaAb);
        }
        #endregion

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base request data is stored first, so the base SerializationInfo constructor can
            // restore its part before LinhaAb is read.
            base.GetObjectData(info, context);
            info.AddValue<GeoPolyLine2D?>(nameof(LinhaAb), LinhaAb);
        }
    }
}
#pragma warning restore IDE1006 // Estilos de Nomenclatura
#pragma warning restore 1591
