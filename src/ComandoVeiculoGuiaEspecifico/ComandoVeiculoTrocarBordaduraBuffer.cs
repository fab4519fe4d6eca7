/*
 * Carries a command for a controlled vehicle device holding one bool, DireitaBuffer, beside the
 * requester and target identities kept by the base request. It is built by the public constructor,
 * by the parameterless constructor plus the setter, or by Criar<TAviso>, which derives the
 * controller type identity from the type argument before wrapping the device identity.
 * DireitaBuffer is saved by name through GetObjectData and restored by the private serialization
 * constructor. Its setter raises PropertyChanged only when the value changes.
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
using Solribex.Validation;
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ComandoVeiculoGuiaEspecifico
{
    [Serializable]
    public sealed class ComandoVeiculoTrocarBordaduraBuffer : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        public ComandoVeiculoTrocarBordaduraBuffer(
            IdentidadeDispositivo solicitante,
            IdentidadeDispositivoControlando identidade,
            bool direitaBuffer)
            : base(solicitante, identidade)
        {
            DireitaBuffer = direitaBuffer;
        }

        public ComandoVeiculoTrocarBordaduraBuffer()
        {
            DireitaBuffer = false;
        }

        [Display(Name = nameof(DireitaBuffer))]
        public bool DireitaBuffer
        {
            get => this.direitaBuffer;
            set
            {
                // Equal values return early, so the false assigned in the parameterless
                // constructor, where the field is already false, raises nothing.
                if (this.direitaBuffer == value)
                {
                    return;
                }

                this.direitaBuffer = value;
                OnPropertyChanged(PropertyChangeArgsCache.DireitaBuffer);
            }
        }

        public static ComandoVeiculoTrocarBordaduraBuffer Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, bool direitaBuffer)
            where TAviso : struct
        {
            var identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            return new ComandoVeiculoTrocarBordaduraBuffer(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipo), direitaBuffer);
        }

        private ComandoVeiculoTrocarBordaduraBuffer(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            Requires.NotNull(info, nameof(info));

            // The value is read under the nameof key GetObjectData writes; the base constructor
            // has already restored the inherited identities by this point.
            this.DireitaBuffer = info.GetNotNullValue<bool>(nameof(this.DireitaBuffer));
        }

        protected override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<bool>(nameof(this.DireitaBuffer), this.DireitaBuffer);
        }

        /// <summary>
        /// The NonSerialized field target keeps handlers out of the serialized data, so a
        /// deserialized command has no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [DebuggerNonUserCode]
        private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Hidden from debugger windows so that only the DireitaBuffer property appears when
        /// inspecting the command.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool direitaBuffer;
    }
}
