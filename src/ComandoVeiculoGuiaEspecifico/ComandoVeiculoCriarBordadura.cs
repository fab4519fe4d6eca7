/*
 * Defines a serializable command that carries two flags, Criando and Pausar, and an optional
 * GeoPolygon2D, Bordadura, addressed to a controlled device. Criar<TAviso> pairs a plain device
 * identity with a controller type identity derived from TAviso and hands all values unchanged to
 * the public constructor. GetObjectData writes the base request data and then the three values
 * under their property names. The private SerializationInfo constructor reads those three keys
 * back, so a new property has to be added in both places with the same name and type.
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
    /// The weaver adds change notification to the three auto-properties; Serializable and the
    /// private constructor let a formatter recreate the command by reflection.
    /// </summary>
    [Serializable]
    [AddINotifyPropertyChangedInterface]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Criada por reflexão")]
    public sealed class ComandoVeiculoCriarBordadura : RequisicaoDispositivoControlando, Command<AvisosControlador>
    {
        #region PROPRIEDADES

        [Display(Name = nameof(Criando))]
        public bool Criando
        {
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }

        [Display(Name = nameof(Pausar))]
        public bool Pausar
        {
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }

        /// <summary>
        /// May be null. The parameterless constructor leaves it null, and nothing in this class
        /// checks it against Criando or Pausar.
        /// </summary>
        [Display(Name = nameof(Bordadura))]
        public GeoPolygon2D? Bordadura
        {
            [DebuggerStepThrough]
            get;
            [DebuggerStepThrough]
            set;
        }

        #endregion

        #region CONSTRUTOR
        /// <summary>
        /// Stores the values exactly as given. No combination is rejected, so Criando and Pausar
        /// may both be true, and Bordadura may be null while Criando is true.
        /// </summary>
        public ComandoVeiculoCriarBordadura(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, bool criando, bool pausar, GeoPolygon2D? bordadura)
            : base(solicitante, identidade)
        {
            this.Criando = criando;
            this.Pausar = pausar;
            this.Bordadura = bordadura;
        }

        /// <summary>
        /// Defaults are both flags false and no polygon. The base part is built by its
        /// parameterless constructor.
        /// </summary>
        public ComandoVeiculoCriarBordadura()
        {
            this.Criando = false;
            this.Pausar = false;
            this.Bordadura = null;
        }
        #endregion

        #region CONSTRUTOR PROTECTED
        private ComandoVeiculoCriarBordadura(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Requires.NotNull(info, nameof(info));
            // The flags are read with GetBoolean to match the bool AddValue calls in
            // GetObjectData. A key missing from the stream makes SerializationInfo throw, and the
            // whole rebuild fails.
            Criando = info.GetBoolean(nameof(Criando));
            Pausar = info.GetBoolean(nameof(Pausar));
            // The read uses the same nullable type that was written, so a null Bordadura
            // round-trips as null.
            Bordadura = info.GetValue<GeoPolygon2D?>(nameof(Bordadura));
        }
        #endregion

        #region MÉTODOS PÚBLICOS

        public static ComandoVeiculoCriarBordadura Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, bool criando, bool pausar, GeoPolygon2D? bordadura)
            where TAviso : struct
        {
            IdentidadeTipoControlador identidadeControlador = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            // The nullable polygon is forwarded without any check, so a null here becomes a
            // command with no Bordadura.
            return new ComandoVeiculoCriarBordadura(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeControlador), criando, pausar, bordadura);
        }
        #endregion

        #region MODIFICA P/CHAMAR CONSTRUTOR C/ SERIALIZATIONINFO
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base entries are written first, then the three values under the same names the
            // deserializing constructor reads.
            base.GetObjectData(info, context);
            info.AddValue<bool>(nameof(Criando), Criando);
            info.AddValue<bool>(nameof(Pausar), Pausar);
            info.AddValue<GeoPolygon2D?>(nameof(Bordadura), Bordadura);
        }
        #endregion
    }
}
#pragma warning restore IDE1006 // Estilos de Nomenclatura
#pragma warning restore 1591
