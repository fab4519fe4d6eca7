/*
 * Holds warning bits, each a distinct power of two in a 32-bit unsigned value, so one result can
 * carry several warnings joined with bitwise OR.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia
{
    using System;

    [Flags]
    public enum AvisosVeiculoGuia : UInt32
    {        
        /// <summary>
        /// Zero means no warning is set, and HasFlag(Nenhum) is always true, so test it with
        /// equality.
        /// </summary>
        Nenhum = 0,
        SolicitanteDesconhecido = 1U,
        SolicitanteNaoPermitido = 2U,
        IdentidadeJaExiste = 4U,
        IdentidadeNaoExiste = 8U,
        ControladorJaExiste = 16U,
        ControladorNaoEncontrado = 32U,
        ControladorTemSubordinados = 64U,
        ControladorDesconectado = 128U,
        ControladorNaEletronica = 256U,
        SemComunicacao = 512U,
        Erro = 1024U,
        EletronicaNaoEncontrada = 2048U,
        ComandoNaoPermitido = 4096U,
        ErroValidacao = 8192U,
        SessaoDeTrabalhoNaoEncontrada = 16384U,
        ControladorDesligado = 32768U,
        ControladorLigado = 65536U,
        NumeroDeSecosDiferente = 131072U,        
        /// <summary>
        /// Bit 18 is the highest used, leaving bits 19 to 31 free.
        /// </summary>
        SecaoNaoExiste = 262144U
    }
}
