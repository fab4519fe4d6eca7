/*
 * Lists commands for a state machine as an int enum, numbered 0 to 12 in declared order.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Enum;

public enum ComandoMaquinaDeEstados
{
	MarcarA,
	MarcarB,
	IniciarBordadura,
	FecharBordadura,
	GravarCurvaLivre,
	StopGravarCurvaLivre,
	IniciarMenuBordadura,
	CancelarBordadura,
	PausarGravacao,
	IniciarReta,
	IniciarCurva,
	IniciarCurvaLivre,
	Cancelar
}
