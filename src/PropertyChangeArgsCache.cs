/*
 * Holds one prebuilt PropertyChangedEventArgs for each of eight notifying properties, created once
 * when the class is initialised, so raisers can pass a shared object instead of allocating one per
 * notification.
 */
using System.ComponentModel;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo;

/// <summary>
/// One PropertyChangedEventArgs per notifying property, each named after its property, shared by
/// every instance that raises it.
/// </summary>
internal static class PropertyChangeArgsCache
{
    /// <summary>
    /// nameof(LinhaAb) yields the string "LinhaAb", so each field must keep the exact name of the
    /// property it announces; renaming one without the other reports the wrong name.
    /// </summary>
    public static readonly PropertyChangedEventArgs LinhaAb = new(nameof(LinhaAb));
    public static readonly PropertyChangedEventArgs LinhasGuia = new(nameof(LinhasGuia));
    public static readonly PropertyChangedEventArgs Bordadura = new(nameof(Bordadura));
    public static readonly PropertyChangedEventArgs PosicaoBandeira = new(nameof(PosicaoBandeira));
    public static readonly PropertyChangedEventArgs DirecaoDeRealinhamento = new(nameof(DirecaoDeRealinhamento));
    public static readonly PropertyChangedEventArgs LinhaReferencia = new(nameof(LinhaReferencia));
    public static readonly PropertyChangedEventArgs DireitaBuffer = new(nameof(DireitaBuffer));
    public static readonly PropertyChangedEventArgs Direita = new(nameof(Direita));
}
