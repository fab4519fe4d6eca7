using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;
using Solribex.Maquina.Controladores.Mensagens.Controladores;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo
{
    [Serializable]
    public sealed class ComandoVeiculoCriarLinhaAb : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TipoDeLinha _TipoDeLinha;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Position2D _PontoA;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Position2D _PontoB;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GeoPolyLine2D? _LinhaAb;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Criando;

        [Display(Name = "Tipo de Linha")]
        public TipoDeLinha TipoDeLinha
        {
            get => _TipoDeLinha;
            set
            {
                if (_TipoDeLinha == value) return;
                _TipoDeLinha = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(TipoDeLinha)));
            }
        }

        [Display(Name = nameof(PontoA))]
        public Position2D PontoA
        {
            get => _PontoA;
            set
            {
                if (EqualityComparer<Position2D>.Default.Equals(_PontoA, value)) return;
                _PontoA = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PontoA)));
            }
        }

        [Display(Name = nameof(PontoB))]
        public Position2D PontoB
        {
            get => _PontoB;
            set
            {
                if (EqualityComparer<Position2D>.Default.Equals(_PontoB, value)) return;
                _PontoB = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(PontoB)));
            }
        }

        [Display(Name = nameof(LinhaAb))]
        public GeoPolyLine2D? LinhaAb
        {
            get => _LinhaAb;
            set
            {
                if (Nullable.Equals(LinhaAb, value)) return;
                _LinhaAb = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(LinhaAb)));
            }
        }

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

        public ComandoVeiculoCriarLinhaAb(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, TipoDeLinha tipoDeLinha, bool criando, Position2D pontoA, Position2D pontoB, GeoPolyLine2D? linhaAb)
            : base(solicitante, identidade)
        {
            TipoDeLinha = tipoDeLinha;
            Criando = criando;
            PontoA = pontoA;
            PontoB = pontoB;
            LinhaAb = linhaAb;
        }

        public ComandoVeiculoCriarLinhaAb()
        {
            TipoDeLinha = TipoDeLinha.Nenhum;
            PontoA = Position2D.Zero;
            PontoB = Position2D.Zero;
            LinhaAb = default(GeoPolyLine2D?);
        }

        private ComandoVeiculoCriarLinhaAb(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Requires.NotNull(info, nameof(info));
            TipoDeLinha = (TipoDeLinha)info.GetByte(nameof(TipoDeLinha));
            Criando = info.GetBoolean(nameof(Criando));
            PontoA = info.GetValue<Position2D>(nameof(PontoA));
            PontoB = info.GetValue<Position2D>(nameof(PontoB));
            LinhaAb = info.GetValue<GeoPolyLine2D?>(nameof(LinhaAb));
        }

        public static ComandoVeiculoCriarLinhaAb Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, TipoDeLinha tipoDeLinha, Boolean criando, Position2D pontoA, Position2D pontoB, GeoPolyLine2D? linhaAb) where TAviso : struct
        {
            var tipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

            return new ComandoVeiculoCriarLinhaAb(solicitante, new IdentidadeDispositivoControlando(identidade, tipo), tipoDeLinha, criando, pontoA, pontoB, linhaAb);
        }

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<TipoDeLinha>(nameof(TipoDeLinha), TipoDeLinha);
            info.AddValue<bool>(nameof(Criando), Criando);
            info.AddValue<Position2D>(nameof(PontoA), PontoA);
            info.AddValue<Position2D>(nameof(PontoB), PontoB);
            info.AddValue<GeoPolyLine2D?>(nameof(LinhaAb), LinhaAb);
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
