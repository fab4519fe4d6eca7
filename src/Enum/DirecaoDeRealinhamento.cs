/*
 * Realignment directions, numbered 0 to 5, with Nenhum as the zero default.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Enum;

public enum DirecaoDeRealinhamento
{
	Nenhum,
	Esquerda,
	Direita,
	Frente,
	Traz,
	Centro
}
