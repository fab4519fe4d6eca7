// Stand-in for the maker's Solribex.Maquina.Cadastro message bases and data: only the members the
// library calls.
using System.Runtime.Serialization;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens
{
    /// <summary>
    /// A request from a device (Solicitante) to a controlled device (Identidade).
    /// </summary>
    [Serializable]
    public abstract class RequisicaoDispositivoControlando : ISerializable
    {
        protected RequisicaoDispositivoControlando(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade)
        {
            Solicitante = solicitante;
            Identidade = identidade;
        }

        protected RequisicaoDispositivoControlando()
        {
        }

        protected RequisicaoDispositivoControlando(SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, nameof(info));
            Solicitante = info.GetValue<IdentidadeDispositivo>(nameof(Solicitante));
            Identidade = info.GetValue<IdentidadeDispositivoControlando>(nameof(Identidade));
        }

        public IdentidadeDispositivo Solicitante { get; }

        public IdentidadeDispositivoControlando Identidade { get; }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);

        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, nameof(info));
            info.AddValue<IdentidadeDispositivo>(nameof(Solicitante), Solicitante);
            info.AddValue<IdentidadeDispositivoControlando>(nameof(Identidade), Identidade);
        }
    }

    /// <summary>
    /// An event raised by a controlled device (Identidade).
    /// </summary>
    [Serializable]
    public abstract class EventoDispositivoControlando : ISerializable
    {
        protected EventoDispositivoControlando(IdentidadeDispositivoControlando identidade) => Identidade = identidade;

        protected EventoDispositivoControlando()
        {
        }

        protected EventoDispositivoControlando(SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, nameof(info));
            Identidade = info.GetValue<IdentidadeDispositivoControlando>(nameof(Identidade));
        }

        public IdentidadeDispositivoControlando Identidade { get; }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) => GetObjectData(info, context);

        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Requires.NotNull(info, nameof(info));
            info.AddValue<IdentidadeDispositivoControlando>(nameof(Identidade), Identidade);
        }
    }
}

namespace Solribex.Maquina.Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados
{
    /// <summary>
    /// Guide-line shape data of a job.
    /// </summary>
    [Serializable]
    public class InformacaoShapeLinha
    {
    }

    /// <summary>
    /// Saved AB curves of a job.
    /// </summary>
    [Serializable]
    public class InformacaoCurvaAB
    {
    }
}
