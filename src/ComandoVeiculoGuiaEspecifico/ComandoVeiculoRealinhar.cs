/*
 * Carries a realignment command for a controlled vehicle device: a direction of realignment and a
 * reference polyline (GeoPolyLine2D), beside the requester and target identities kept by the base
 * request. Callers build it with the public constructor, with the parameterless one plus setters,
 * or with Criar<TAviso>, which derives the controller type identity from the type argument.
 * GetObjectData writes both values by name and the private serialization constructor reads them
 * back. Each setter raises PropertyChanged only for a value that differs from the stored one.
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
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Enum;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Validation;
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ComandoVeiculoGuiaEspecifico
{
    [Serializable]
    public sealed class ComandoVeiculoRealinhar : RequisicaoDispositivoControlando, Command<AvisosControlador>, INotifyPropertyChanged
    {
        public ComandoVeiculoRealinhar(
            IdentidadeDispositivo solicitante,
            IdentidadeDispositivoControlando identidade,
            DirecaoDeRealinhamento direcaoDeRealinhamento,
            GeoPolyLine2D linhaReferencia)
            : base(solicitante, identidade)
        {
            DirecaoDeRealinhamento = direcaoDeRealinhamento;
            LinhaReferencia = linhaReferencia;
        }

        public ComandoVeiculoRealinhar()
        {
            // The parameterless path sets DirecaoDeRealinhamento.Nenhum and GeoPolyLine2D.Zero
            // explicitly, so a command filled in through setters has defined values for both
            // before they are assigned.
            DirecaoDeRealinhamento = DirecaoDeRealinhamento.Nenhum;
            LinhaReferencia = GeoPolyLine2D.Zero;
        }

        [Display(Name = "Direcao De Realinhamento")]
        public DirecaoDeRealinhamento DirecaoDeRealinhamento
        {
            get => this.direcaoDeRealinhamento;
            set
            {
                if (this.direcaoDeRealinhamento == value)
                {
                    return;
                }

                this.direcaoDeRealinhamento = value;
                OnPropertyChanged(PropertyChangeArgsCache.DirecaoDeRealinhamento);
            }
        }

        [Display(Name = "Linha Referencia")]
        public GeoPolyLine2D LinhaReferencia
        {
            get => linhaReferencia;
            set
            {
                // The polyline is compared with static object.Equals, so whether two lines count
                // as the same depends on GeoPolyLine2D's Equals; an equal line raises no event.
                if (Equals(linhaReferencia, value))
                {
                    return;
                }

                linhaReferencia = value;
                OnPropertyChanged(PropertyChangeArgsCache.LinhaReferencia);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DirecaoDeRealinhamento direcaoDeRealinhamento;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private GeoPolyLine2D linhaReferencia;


        public static ComandoVeiculoRealinhar Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, DirecaoDeRealinhamento direcaoDeRealinhamento, GeoPolyLine2D linhaReferencia, double? distance) where TAviso : struct
        {
            // The controller type identity comes from the type argument alone and is joined with
            // the device identity to make the target of the command.
            var identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
            return new ComandoVeiculoRealinhar(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipo), direcaoDeRealinhamento, linhaReferencia);
        }

        private ComandoVeiculoRealinhar(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            Requires.NotNull(info, nameof(info));

            // The direction is read as a byte and cast to the enum, while the line is read by its
            // property name; both keys come from nameof, so renaming either property changes which
            // entry is looked up.
            this.DirecaoDeRealinhamento = (DirecaoDeRealinhamento)info.GetByte(nameof(this.DirecaoDeRealinhamento));
            this.LinhaReferencia = info.GetValue<GeoPolyLine2D>(nameof(this.LinhaReferencia));
        }

        protected override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Base fields are written first, then both properties under the same nameof keys the
            // serialization constructor reads.
            info.AddValue<DirecaoDeRealinhamento>(nameof(this.DirecaoDeRealinhamento), this.DirecaoDeRealinhamento);
            info.AddValue<GeoPolyLine2D>(nameof(this.LinhaReferencia), this.LinhaReferencia);
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [DebuggerNonUserCode]
        private void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional invoke skips the call when no handler is attached.
            PropertyChanged?.Invoke(this, eventArgs);
        }

    }
}
