// Stand-in for the maker's Solribex.Maquina.Mensagens and Cadastro identities: only the members
// the library calls, serializable with value equality.
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;

namespace Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados
{
    [Serializable]
    public sealed record IdentidadeDispositivo(Guid Id);
}

namespace Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados
{
    /// <summary>
    /// A device as driven by one type of controller.
    /// </summary>
    [Serializable]
    public sealed record IdentidadeDispositivoControlando(IdentidadeDispositivo Dispositivo, IdentidadeTipoControlador TipoControlador);
}

namespace Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados
{
    /// <summary>
    /// A controller type within an application type; the default (0, 0) names none.
    /// </summary>
    [Serializable]
    public readonly record struct IdentidadeTipoControlador(byte TipoAplicacao, byte Tipo);
}

namespace Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.AvisosTiposControlador
{
    public enum AvisosTipoControladorVeiculo : byte
    {
        VeiculoNenhum = 1,
        VeiculoGuia = 2
    }
}

namespace Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao
{
    public static class FabricaIdentidadeTipoAplicacao
    {
        public const byte Veiculo = 1;
    }
}
