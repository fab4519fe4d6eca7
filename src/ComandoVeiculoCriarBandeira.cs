using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo
{
    [Serializable]
    public sealed class ComandoVeiculoCriarBandeira : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        public ComandoVeiculoCriarBandeira(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade)
            : base(solicitante, identidade)
        {
        }

        public ComandoVeiculoCriarBandeira()
        {
        }

        private ComandoVeiculoCriarBandeira(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public static ComandoVeiculoCriarBandeira Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade) where TAviso : struct
        {
            var tipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

            return new ComandoVeiculoCriarBandeira(solicitante, new IdentidadeDispositivoControlando(identidade, tipo));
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
