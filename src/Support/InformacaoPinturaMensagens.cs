using System.Collections.ObjectModel;
using Solribex.Mathematics.Model.Geographic;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Support;

/// <summary>
/// Informação utilizada para pinturar em sequencia paralela.
/// </summary>
[Serializable]
public class InformacaoPinturaMensagens
{
    /// <summary>
    /// Informação utilizada para pinturar em serpentina paralela.
    /// </summary>
    public InformacaoPinturaMensagens()
    {
        // Empty values instead of null, so a message built with no arguments can be read and its
        // collections filled without null checks.
        LinhaPrincipal = GeoPolyLine2D.Zero;
        LinhasSecoes = new Collection<GeoPolyLine2D>();
        PolygonosSecoes = new Collection<GeoPolygon2D>();
        // The code does not keep StatusSecoes the same length as LinhasSecoes or PolygonosSecoes;
        // whoever fills them must keep each index pointing at the same section.
        StatusSecoes = new Collection<bool>();
    }

    /// <summary>
    /// Informação utilizada para pinturar em serpentina paralela.
    /// </summary>
    /// <param name="linhaPrincipal">Linha principal da pintura em seção.</param>
    /// <param name="linhasSecoes">Linhas representando as seções.</param>
    /// <param name="polygonosSecoes">Polígonos representando as seções.</param>
    /// <param name="statusSecoes">Status das seções (Pintar/Não pintar).</param>
    public InformacaoPinturaMensagens(GeoPolyLine2D linhaPrincipal, Collection<GeoPolyLine2D> linhasSecoes,
            Collection<GeoPolygon2D> polygonosSecoes, Collection<bool> statusSecoes)
    {
        // The collections are stored by reference, not copied, so later changes by the caller show
        // up in this message.
        LinhaPrincipal = linhaPrincipal;
        LinhasSecoes = linhasSecoes;
        PolygonosSecoes = polygonosSecoes;
        StatusSecoes = statusSecoes;
    }

    /// <summary>
    /// Linha principal da pintura em seção.
    /// </summary>
    public GeoPolyLine2D LinhaPrincipal { get; set; }

    /// <summary>
    /// Linhas representando as seções.
    /// </summary>
    public Collection<GeoPolyLine2D> LinhasSecoes { get; set; }

    /// <summary>
    /// Polígonos representando as seções.
    /// </summary>
    public Collection<GeoPolygon2D> PolygonosSecoes { get; set; }

    /// <summary>
    /// Status das seções (Pintar/Não pintar).
    /// </summary>
    public Collection<bool> StatusSecoes { get; set; }
}
