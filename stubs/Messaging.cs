// Stand-in for the maker's Solribex.Framework messaging: only the members the library calls.
namespace Solribex.Framework.Aplicacao.Messaging
{
    /// <summary>
    /// Marks a request that is answered with TAviso.
    /// </summary>
    public interface Command<TAviso>
    {
    }
}

namespace Solribex.Maquina.Controladores.Mensagens.Controladores
{
    /// <summary>
    /// The reply of a controller to a command.
    /// </summary>
    public enum AvisosControlador
    {
        Nenhum = 0
    }
}
