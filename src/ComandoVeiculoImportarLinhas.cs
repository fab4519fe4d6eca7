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
    public sealed class ComandoVeiculoImportarLinhas : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GeoPolyLine2D[] _LinhasGuia;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _SalvarInfoPlanejamento;

        [Display(Name = nameof(LinhasGuia))]
        public GeoPolyLine2D[] LinhasGuia
        {
            get => _LinhasGuia;
            set
            {
                if (Equals(LinhasGuia, value)) return;
                _LinhasGuia = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(LinhasGuia)));
            }
        }

        [Display(Name = nameof(SalvarInfoPlanejamento))]
        public bool SalvarInfoPlanejamento
        {
            get => _SalvarInfoPlanejamento;
            set
            {
                if (_SalvarInfoPlanejamento == value) return;
                _SalvarInfoPlanejamento = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(SalvarInfoPlanejamento)));
            }
        }

        public ComandoVeiculoImportarLinhas(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, GeoPolyLine2D[] linhasGuia, bool salvarInfoPlanejamento)
            : base(solicitante, identidade)
        {
            LinhasGuia = linhasGuia;
            SalvarInfoPlanejamento = salvarInfoPlanejamento;
        }

        public ComandoVeiculoImportarLinhas()
        {
            LinhasGuia = null;
            SalvarInfoPlanejamento = true;
        }

        private ComandoVeiculoImportarLinhas(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Requires.NotNull(info, nameof(info));
            LinhasGuia = info.GetValue<GeoPolyLine2D[]>(nameof(LinhasGuia));
            SalvarInfoPlanejamento = info.GetNotNullValue<Boolean>(nameof(SalvarInfoPlanejamento));
        }

        public static ComandoVeiculoImportarLinhas Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, GeoPolyLine2D[] linhasGuia, Boolean salvarInfoPlanejamento) where TAviso : struct
        {
            var tipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

            return new ComandoVeiculoImportarLinhas(solicitante, new IdentidadeDispositivoControlando(identidade, tipo), linhasGuia, salvarInfoPlanejamento);
        }

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<GeoPolyLine2D[]>(nameof(LinhasGuia), LinhasGuia);
            info.AddValue<bool>(nameof(SalvarInfoPlanejamento), SalvarInfoPlanejamento);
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
