/*
 * Defines an event that carries a controlling-device identity and a line-type string. It supports
 * custom serialization: GetObjectData lets the base class write its state, then adds TipoLinha.
 * The private constructor lets the base restore its state from the same SerializationInfo, then
 * reads TipoLinha back.
 */
using System;
using System.Runtime.Serialization;
using Solribex;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia
{
    [Serializable]
    public sealed class EventoVeiculoLinhaAbNaoCriada : EventoDispositivoControlando
    {
        public EventoVeiculoLinhaAbNaoCriada(
            IdentidadeDispositivoControlando identidade,
            string tipoLinha)
            : base(identidade) =>
            this.TipoLinha = tipoLinha;

        /// <summary>
        /// The parameterless constructor still gives TipoLinha a non-null value, with no line type.
        /// </summary>
        public EventoVeiculoLinhaAbNaoCriada() =>
            this.TipoLinha = string.Empty;

        private EventoVeiculoLinhaAbNaoCriada(
          SerializationInfo serializationInfo,
          StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
            Requires.NotNull(serializationInfo, nameof(serializationInfo));
            this.TipoLinha = serializationInfo.GetNotNullValue<string>(nameof(TipoLinha));
        }

        public string TipoLinha
        {
            // This is a get-only property, so only the constructors assign it and it cannot change
            // after construction.
            get;
        }

        protected override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            Requires.NotNull(info, nameof(info));
            // The same key the deserializing constructor reads.
            info.AddValue<string>(nameof(TipoLinha), this.TipoLinha);
        }
    }
}
