/*
 * Enumerates line kinds stored in one byte, numbered 0 to 4 in declaration order.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo
{
    public enum TipoDeLinha:Byte
    {
        Nenhum,
        Reta,
        Curva,
        CurvaLivre,
        Reajustar

    }
}
