using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo
{
    [Serializable]
    public sealed class ComandoVeiculoManobra : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Direita;

        [Display(Name = nameof(Direita))]
        public bool Direita
        {
            get => _Direita;
            set
            {
                if (_Direita == value) return;
                _Direita = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Direita)));
            }
        }

        public ComandoVeiculoManobra(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, Boolean direita)
            : base(solicitante, identidade)
        {
            Direita = direita;
        }

        public ComandoVeiculoManobra()
        {
            Direita = false;
        }

        private ComandoVeiculoManobra(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Requires.NotNull(info, nameof(info));
            Direita = info.GetNotNullValue<Boolean>(nameof(Direita));
        }

        public static ComandoVeiculoManobra Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, Boolean direita) where TAviso : struct
        {
            var tipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

            return new ComandoVeiculoManobra(solicitante, new IdentidadeDispositivoControlando(identidade, tipo), direita);
        }

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<bool>(nameof(Direita), Direita);
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [System.CodeDom.Compiler.GeneratedCode("PropertyChanged.Fody", "3.4.1.0")]
        [DebuggerNonUserCode]
        private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
