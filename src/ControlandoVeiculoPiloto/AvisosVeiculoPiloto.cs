/*
 * Uses the same names and bit values as the other vehicle warning set, as uint flags that combine
 * with bitwise OR.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoPiloto;

[Flags]
public enum AvisosVeiculoPiloto : uint
{
	/// <summary>
	/// Zero stands for no warning, so a combined value of 0 means nothing was flagged.
	/// </summary>
	Nenhum = 0,
	SolicitanteDesconhecido = 1,
	SolicitanteNaoPermitido = 2,
	IdentidadeJaExiste = 4,
	IdentidadeNaoExiste = 8,
	ControladorJaExiste = 0x10,
	ControladorNaoEncontrado = 0x20,
	ControladorTemSubordinados = 0x40,
	ControladorDesconectado = 0x80,
	ControladorNaEletronica = 0x100,
	SemComunicacao = 0x200,
	Erro = 0x400,
	EletronicaNaoEncontrada = 0x800,
	ComandoNaoPermitido = 0x1000,
	ErroValidacao = 8192u,
	SessaoDeTrabalhoNaoEncontrada = 16384u,
	ControladorDesligado = 32768u,
	ControladorLigado = 65536u,
	NumeroDeSecosDiferente = 131072u,
	SecaoNaoExiste = 262144u
}
