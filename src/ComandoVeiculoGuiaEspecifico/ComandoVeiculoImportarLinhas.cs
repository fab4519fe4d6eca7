/*
 * Defines a serializable command that carries a collection of GeoPolyLine2D guide lines and a
 * SalvarInfoPlanejamento flag, addressed to a controlled device. Criar<TAviso> derives a
 * controller type identity from TAviso, pairs it with the device identity and forwards the
 * collection and flag to the public constructor. GetObjectData writes the base data, the
 * collection and the flag under their property names. The private SerializationInfo constructor
 * reads them back under the same names, so the names and types in both places must match.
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
using System.Collections.ObjectModel;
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
    public sealed class ComandoVeiculoImportarLinhas : RequisicaoDispositivoControlando, Command<AvisosControlador>
    {
        #region PROPRIEDADES


        /// <summary>
        /// Holds the caller's collection itself, not a copy, because the constructor only assigns
        /// the reference. Later changes the caller makes to that collection show up in this
        /// command. The value is null after the parameterless constructor.
        /// </summary>
        [Display(Name = nameof(LinhasGuia))]
        public Collection<GeoPolyLine2D> LinhasGuia
        {
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }

        /// <summary>
        /// Set to true by the parameterless constructor, not to the false a bool would otherwise
        /// default to.
        /// </summary>
        [Display(Name = nameof(SalvarInfoPlanejamento))]
        public bool SalvarInfoPlanejamento
        {
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }

        #endregion

        #region CONSTRUTOR
        /// <summary>
        /// Neither argument is checked, so a null or empty collection is accepted and stored as
        /// given.
        /// </summary>
        public ComandoVeiculoImportarLinhas(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, Collection<GeoPolyLine2D> linhasGuia, bool salvarInfoPlanejamento)
            : base(solicitante, identidade)
        {
            this.LinhasGuia = linhasGuia;
            this.SalvarInfoPlanejamento = salvarInfoPlanejamento;
        }

        public ComandoVeiculoImportarLinhas()
        {
            // Starts with no collection at all, not an empty one, so readers must handle null.
            // Saving planning info is on by default.
            this.LinhasGuia = null;
            this.SalvarInfoPlanejamento = true;
        }
        #endregion

        #region CONSTRUTOR PROTECTED
        private ComandoVeiculoImportarLinhas(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Requires.NotNull(info, nameof(info));

            // The collection is read with the same generic type it was written with, and a null
            // collection that was written comes back as null.
            LinhasGuia = info.GetValue<Collection<GeoPolyLine2D>>(nameof(LinhasGuia));
            // The flag is read through GetNotNullValue, while the collection above goes through
            // plain GetValue.
            SalvarInfoPlanejamento = info.GetNotNullValue<bool>(nameof(SalvarInfoPlanejamento));
        }
        #endregion

        #region MÉTODOS PÚBLICOS

        public static ComandoVeiculoImportarLinhas Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, Collection<GeoPolyLine2D> linhasGuia, bool salvarInfoPlanejamento)
            where TAviso : struct
        {
            IdentidadeTipoControlador identidadeControlador = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            // TAviso only selects the controller type identity. The collection reference is passed
            // through unchanged, so the command and the caller share it.
            return new ComandoVeiculoImportarLinhas(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeControlador), linhasGuia, salvarInfoPlanejamento);
        }
        #endregion

        #region MODIFICA P/CHAMAR CONSTRUTOR C/ SERIALIZATIONINFO
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The collection is stored under its property name, directly after the base data; the
            // flag follows under its own name.
            info.AddValue<Collection<GeoPolyLine2D>>(nameof(LinhasGuia), LinhasGuia);
            info.AddValue<bool>(nameof(SalvarInfoPlanejamento), SalvarInfoPlanejamento);

        }
        #endregion
    }
}
#pragma warning restore IDE1006 // Estilos de Nomenclatura
#pragma warning restore 1591
