/*
 * Byte-backed vehicle guide modes, numbered 0 to 3, with Nenhum as the zero default.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Enum;

public enum ModoVeiculoGuia : byte
{
	Nenhum,
	CriandoLinhaAb,
	CriandoBordadura,
	Realinhar
}
