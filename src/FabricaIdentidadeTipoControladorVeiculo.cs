using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoNenhum;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.AvisosTiposControlador;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo;

/// <summary>
/// Classe para criar identidade de Controladores.
/// </summary>
public static class FabricaIdentidadeTipoControladorVeiculo
{
    /// <summary>
    /// Cria uma nova instância de IdentidadeTipoControlador a partir do tipo de aviso.
    /// </summary>
    /// <typeparam name="TAviso">Tipo dos avisos do Controlador.</typeparam>
    /// <returns>Instância de IdentidadeTipoControlador criada.</returns>
    public static IdentidadeTipoControlador Criar<TAviso>()
            where TAviso : struct
        => Criar(default(TAviso));

    /// <summary>
    /// Cria uma nova instância de IdentidadeTipoControlador a partir do aviso.
    /// </summary>
    /// <param name="aviso">Avisos do Controlador.</param>
    /// <returns>Instância de IdentidadeTipoControlador criada.</returns>
    public static IdentidadeTipoControlador Criar(object aviso)
    {
        // Both Criar overloads end here; the generic one passes default(TAviso), so only the
        // static type of the argument picks the case.
        switch (aviso)
        {
            // A match is by runtime type, so a boxed value of the struct, default or not, takes
            // this branch.
            case AvisosVeiculoNenhum _:
                return new IdentidadeTipoControlador(
                    FabricaIdentidadeTipoAplicacao.Veiculo,
                    (byte)AvisosTipoControladorVeiculo.VeiculoNenhum);
            case AvisosVeiculoGuia _:
                return new IdentidadeTipoControlador(
                    FabricaIdentidadeTipoAplicacao.Veiculo,
                    (byte)AvisosTipoControladorVeiculo.VeiculoGuia);
            // Any other type, and also null, lands here and gets a default identity instead of
            // throwing; callers must not read this result as a valid vehicle type.
            default:
                return new IdentidadeTipoControlador();
        }
    }
}
