/*
 * These tests check how Criar addresses a command: the requester and device are kept as the very
 * instances given, and the controller type comes from the type argument. With the application type
 * Veiculo = 1, AvisosVeiculoGuia gives (1, 2) and AvisosVeiculoNenhum gives (1, 1).
 * AvisosVeiculoPiloto gives the default (0, 0), which names no controller type.
 * FabricaIdentidadeTipoControladorVeiculo.Criar(null) also gives (0, 0).
 */
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens.ModuloBase.TiposAplicacao;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoNenhum;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoPiloto;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.AvisosTiposControlador;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;
using static Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests.Mensageiro;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests;

public class EnderecamentoTests
{
    [Fact]
    public void CriarDirigeOComandoAoDispositivoComOTipoDeControladorDosAvisos()
    {
        var guia = ComandoVeiculoCancelar.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo);
        // Assert.Same checks references, so Criar must not copy the identities it is given.
        Assert.Same(Solicitante, guia.Solicitante);
        Assert.Same(Dispositivo, guia.Identidade.Dispositivo);
        Assert.Equal(
            new IdentidadeTipoControlador(FabricaIdentidadeTipoAplicacao.Veiculo, (byte)AvisosTipoControladorVeiculo.VeiculoGuia),
            guia.Identidade.TipoControlador);

        var nenhum = ComandoVeiculoCancelar.Criar<AvisosVeiculoNenhum>(Solicitante, Dispositivo);
        Assert.Equal(
            new IdentidadeTipoControlador(FabricaIdentidadeTipoAplicacao.Veiculo, (byte)AvisosTipoControladorVeiculo.VeiculoNenhum),
            nenhum.Identidade.TipoControlador);

        var piloto = ComandoVeiculoCancelar.Criar<AvisosVeiculoPiloto>(Solicitante, Dispositivo);
        // The default IdentidadeTipoControlador is (0, 0).
        Assert.Equal(new IdentidadeTipoControlador(), piloto.Identidade.TipoControlador);
        Assert.Equal(new IdentidadeTipoControlador(), FabricaIdentidadeTipoControladorVeiculo.Criar(null));
    }
}
