/*
 * Carries a command for a controlled vehicle device to show its last flag, with the flag's
 * position as a Position2D beside the requester and target identities kept by the base request.
 * Instances come from the public constructor, from the parameterless one followed by setters, or
 * from Criar<TAviso>, which first builds the controller type identity from the type argument.
 * GetObjectData writes the position under the property's name and the private serialization
 * constructor reads it back. PropertyChanged fires only when a different position is assigned.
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
    public sealed class ComandoVeiculoMostrarUltimaBandeira : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        public ComandoVeiculoMostrarUltimaBandeira(
            IdentidadeDispositivo solicitante,
            IdentidadeDispositivoControlando identidade,
            Position2D posicaoBandeira)
            : base(solicitante, identidade)
        {
            PosicaoBandeira = posicaoBandeira;
        }

        public ComandoVeiculoMostrarUltimaBandeira()
        {
            // Starts from Position2D.Zero when no position is given; no handler can be attached
            // yet inside the constructor, so this assignment notifies nobody.
            PosicaoBandeira = Position2D.Zero;
        }

        [Display(Name = nameof(PosicaoBandeira))]
        public Position2D PosicaoBandeira
        {
            get => posicaoBandeira;
            set
            {
                // Static object.Equals is used, so equality follows Position2D's own Equals, and a
                // null on either side is handled without calling a method on it.
                if (Equals(posicaoBandeira, value))
                {
                    return;
                }

                posicaoBandeira = value;
                OnPropertyChanged(PropertyChangeArgsCache.PosicaoBandeira);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Position2D posicaoBandeira;


        public static ComandoVeiculoMostrarUltimaBandeira Criar<TAviso>(
            IdentidadeDispositivo solicitante,
            IdentidadeDispositivo identidade,
            Position2D posicaoBandeira)
            where TAviso : struct
        {
            // The type argument only selects the controller type identity, which is paired with
            // the plain device identity to form the target passed to the public constructor.
            IdentidadeTipoControlador identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            return new ComandoVeiculoMostrarUltimaBandeira(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipo), posicaoBandeira);
        }

        private ComandoVeiculoMostrarUltimaBandeira(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            Requires.NotNull(info, nameof(info));

            // The base constructor has already restored the inherited identities, so only the
            // position is read here, under the same nameof key GetObjectData writes.
            this.PosicaoBandeira = info.GetValue<Position2D>(nameof(this.PosicaoBandeira));
        }

        protected override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue<Position2D>(nameof(this.PosicaoBandeira), this.PosicaoBandeira);
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [DebuggerNonUserCode]
        private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }

    }
}
