/*
 * Byte-backed line kinds, numbered 0 to 4, with Nenhum as the zero default.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Support;

public enum TipoDeLinha : byte
{
	Nenhum,
	Reta,
	Curva,
	CurvaLivre,
	Reajustar
}
