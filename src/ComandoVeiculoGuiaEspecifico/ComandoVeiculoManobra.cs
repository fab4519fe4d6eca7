/*
 * Carries a maneuver command for a controlled vehicle device: one bool, Direita, beside the
 * requester and target identities kept by the base request. Callers either pass a ready
 * IdentidadeDispositivoControlando to the public constructor or use Criar<TAviso>, which first
 * builds the controller type identity from the type argument. The value is saved in GetObjectData
 * and restored in the private serialization constructor, both keyed by the property name.
 * Assigning Direita raises PropertyChanged only when the value actually differs.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Controladores.Mensagens.Veiculo;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ComandoVeiculoGuiaEspecifico
{
    [Serializable]
    public sealed class ComandoVeiculoManobra : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        public ComandoVeiculoManobra(
            IdentidadeDispositivo solicitante,
            IdentidadeDispositivoControlando identidade,
            bool direita)
            : base(solicitante, identidade)
        {
            Direita = direita;
        }

        /// <summary>
        /// The field already defaults to false, so this assignment stops at the setter's equality
        /// check and raises no event.
        /// </summary>
        public ComandoVeiculoManobra()
        {
            Direita = false;
        }

        [Display(Name = nameof(Direita))]
        public bool Direita
        {
            get => this.direita;
            set
            {
                // An equal value returns early, so assignments that change nothing never notify.
                if (this.direita == value)
                {
                    return;
                }

                this.direita = value;
                OnPropertyChanged(PropertyChangeArgsCache.Direita);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool direita;


        public static ComandoVeiculoManobra Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, bool direita)
            where TAviso : struct
        {
            IdentidadeTipoControlador identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            return new ComandoVeiculoManobra(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipo), direita);
        }

        private ComandoVeiculoManobra(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            Requires.NotNull(info, nameof(info));

            // The key comes from nameof, so renaming Direita changes the key, and data written
            // under the old name would no longer be found.
            this.Direita = info.GetNotNullValue<bool>(nameof(this.Direita));
        }

        protected override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<bool>(nameof(this.Direita), this.Direita);
        }

        /// <summary>
        /// The NonSerialized attribute targets the backing field, so handlers are not written out
        /// and a deserialized command starts with none.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [DebuggerNonUserCode]
        private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

    }
}
