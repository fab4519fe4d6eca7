/*
 * Lists the warnings a vehicle request can raise as single-bit flags in a uint, so one result can
 * carry several of them at once.
 */
using System;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoNenhum;

[Flags]
public enum AvisosVeiculoNenhum : uint
{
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
	/// <summary>
	/// The decimal values keep doubling the hex ones: 8192 is 0x2000, and so on up to 262144, which
	/// is bit 18.
	/// </summary>
	ErroValidacao = 8192u,
	SessaoDeTrabalhoNaoEncontrada = 16384u,
	ControladorDesligado = 32768u,
	ControladorLigado = 65536u,
	NumeroDeSecosDiferente = 131072u,
	SecaoNaoExiste = 262144u
}
