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
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo
{
    [Serializable]
    public sealed class ComandoVeiculoCriarBordadura : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Criando;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Pausar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GeoPolygon2D? _Bordadura;

        [Display(Name = nameof(Criando))]
        public bool Criando
        {
            get => _Criando;
            set
            {
                if (_Criando == value) return;
                _Criando = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Criando)));
            }
        }

        [Display(Name = nameof(Pausar))]
        public bool Pausar
        {
            get => _Pausar;
            set
            {
                if (_Pausar == value) return;
                _Pausar = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Pausar)));
            }
        }

        [Display(Name = nameof(Bordadura))]
        public GeoPolygon2D? Bordadura
        {
            get => _Bordadura;
            set
            {
                if (Nullable.Equals(Bordadura, value)) return;
                _Bordadura = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Bordadura)));
            }
        }

        public ComandoVeiculoCriarBordadura(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, Boolean criando, Boolean pausar, GeoPolygon2D? bordadura)
            : base(solicitante, identidade)
        {
            Criando = criando;
            Pausar = pausar;
            Bordadura = bordadura;
        }

        public ComandoVeiculoCriarBordadura()
        {
            Criando = default(Boolean);
            Pausar = default(Boolean);
            Bordadura = default(GeoPolygon2D?);
        }

        private ComandoVeiculoCriarBordadura(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Requires.NotNull(info, nameof(info));
            Criando = info.GetBoolean(nameof(Criando));
            Pausar = info.GetBoolean(nameof(Pausar));
            Bordadura = info.GetValue<GeoPolygon2D?>(nameof(Bordadura));
        }

        public static ComandoVeiculoCriarBordadura Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, Boolean criando, Boolean pausar, GeoPolygon2D? bordadura) where TAviso : struct
        {
            var tipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

            return new ComandoVeiculoCriarBordadura(solicitante, new IdentidadeDispositivoControlando(identidade, tipo), criando, pausar, bordadura);
        }

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<bool>(nameof(Criando), Criando);
            info.AddValue<bool>(nameof(Pausar), Pausar);
            info.AddValue<GeoPolygon2D?>(nameof(Bordadura), Bordadura);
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
