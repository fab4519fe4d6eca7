/*
 * These tests check that guided-vehicle commands survive a BinaryFormatter round trip with their
 * payload intact. Each command is built with Criar<AvisosVeiculoGuia> from Mensageiro's shared
 * Solicitante and Dispositivo. Most go through TransportarEnderecado, which also asserts that the
 * restored requester is Solicitante and the target is Alvo. In this file, plain Transportar, which
 * checks only the runtime type, is used for the cases that send a null payload. Both the
 * root-namespace commands and their Especifico counterparts are covered.
 */
using System.Collections.ObjectModel;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Enum;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Geographic;
using static Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests.Mensageiro;
using Especifico = Solribex.Maquina.Controladores.Mensagens.Veiculo.ComandoVeiculoGuiaEspecifico;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests;

public class ComandosTests
{
    /// <summary>
    /// The X value has a fraction and the Y value is negative, so both must come back unchanged for
    /// the equality checks to pass.
    /// </summary>
    private static readonly Position2D Ponto = new(7.5, -3);

    [Fact]
    public void ComandosSemCargaChegamComoSeuTipoEEndereco()
    {
        // These five commands carry nothing but the requester and the target. The array's element
        // type is the base class that TransportarEnderecado's constraint requires.
        RequisicaoDispositivoControlando[] comandos =
        [
            ComandoVeiculoCancelar.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo),
            ComandoVeiculoIniciarReta.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo),
            ComandoVeiculoIniciarCurva.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo),
            ComandoVeiculoIniciarBordadura.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo),
            ComandoVeiculoTrocarBuffer.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo),
        ];

        foreach (var comando in comandos)
        {
            // Here T is inferred as the base class and the result is discarded. The exact runtime
            // type is still checked inside Transportar through mensagem.GetType().
            TransportarEnderecado(comando);
        }
    }

    [Fact]
    public void ComandosDePontoLevamOPonto()
    {
        // Each point command exposes its point under a different name: PointA, PointB and Point.
        Assert.Equal(Ponto, TransportarEnderecado(ComandoVeiculoMarcarA.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, Ponto)).PointA);
        Assert.Equal(Ponto, TransportarEnderecado(ComandoVeiculoMarcarB.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, Ponto)).PointB);
        Assert.Equal(Ponto, TransportarEnderecado(ComandoVeiculoMarcarBordadura.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, Ponto)).Point);
    }

    [Fact]
    public void LinhaAbChegaInteira()
    {
        // The arguments, in order, are the line type, the creating flag, point A, point B and the
        // AB line, and the asserts below read them back in that order.
        var linhaAb = TransportarEnderecado(ComandoVeiculoCriarLinhaAb.Criar<AvisosVeiculoGuia>(
            Solicitante, Dispositivo, TipoDeLinha.CurvaLivre, true, Ponto, new Position2D(9, 9), Linha));
        Assert.Equal(TipoDeLinha.CurvaLivre, linhaAb.TipoDeLinha);
        Assert.True(linhaAb.Criando);
        Assert.Equal(Ponto, linhaAb.PontoA);
        Assert.Equal(new Position2D(9, 9), linhaAb.PontoB);
        Assert.Equal(Linha, linhaAb.LinhaAb);

        // Plain Transportar skips the addressing asserts here, and the restored LinhaAb must still
        // be null.
        var semLinha = Transportar(ComandoVeiculoCriarLinhaAb.Criar<AvisosVeiculoGuia>(
            Solicitante, Dispositivo, TipoDeLinha.Reta, false, Ponto, Ponto, null));
        Assert.Null(semLinha.LinhaAb);

        // The Especifico variant takes only the line, with no type, flag or points.
        Assert.Equal(Linha, TransportarEnderecado(Especifico.ComandoVeiculoCriarLinhaAb.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, Linha)).LinhaAb);
    }

    [Fact]
    public void BordaduraChegaInteira()
    {
        // The arguments are Criando, Pausar and the border polygon, and one tuple comparison
        // checks all three.
        var raiz = TransportarEnderecado(ComandoVeiculoCriarBordadura.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, true, false, Poligono));
        Assert.Equal((true, false, Poligono), (raiz.Criando, raiz.Pausar, raiz.Bordadura));
        // A null border also stays null after transport.
        Assert.Null(Transportar(ComandoVeiculoCriarBordadura.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, false, true, null)).Bordadura);

        // Here the flags are swapped to false and true, so a mix-up between Criando and Pausar
        // would fail the tuple check.
        var especifico = TransportarEnderecado(Especifico.ComandoVeiculoCriarBordadura.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, false, true, Poligono));
        Assert.Equal((false, true, Poligono), (especifico.Criando, especifico.Pausar, especifico.Bordadura));
        Assert.Null(Transportar(Especifico.ComandoVeiculoCriarBordadura.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, true, false, null)).Bordadura);

        // This command carries a distance instead of geometry: 2.5 metres, read back as
        // DeslocamentoBoradura.
        var iniciar = TransportarEnderecado(Especifico.ComandoVeiculoIniciarBordadura.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, new Metre(2.5)));
        Assert.Equal(new Metre(2.5), iniciar.DeslocamentoBoradura);
    }

    [Fact]
    public void BandeirasLevamAPosicao()
    {
        // The root-namespace flag command takes no position, so only its type and addressing are
        // checked.
        TransportarEnderecado(ComandoVeiculoCriarBandeira.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo));
        Assert.Equal(Ponto, TransportarEnderecado(Especifico.ComandoVeiculoCriarBandeira.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, Ponto)).PosicaoBandeira);
        Assert.Equal(Ponto, TransportarEnderecado(Especifico.ComandoVeiculoMostrarUltimaBandeira.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, Ponto)).PosicaoBandeira);
    }

    [Fact]
    public void ImportacaoLevaTodasAsLinhas()
    {
        // The three lines cover the cases: two points, one point, and Zero, the default struct
        // whose Points is empty.
        GeoPolyLine2D[] linhas = [Linha, new GeoPolyLine2D(Ponto), GeoPolyLine2D.Zero];

        // The root variant takes an array. Assert.Equal compares it with the original element by
        // element through GeoPolyLine2D.Equals, which compares points in order.
        var raiz = TransportarEnderecado(ComandoVeiculoImportarLinhas.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, linhas, false));
        Assert.Equal(linhas, raiz.LinhasGuia);
        Assert.False(raiz.SalvarInfoPlanejamento);

        // The Especifico variant takes a Collection wrapping the same array, and LinhasGuia is
        // still compared with the plain array.
        var especifico = TransportarEnderecado(Especifico.ComandoVeiculoImportarLinhas.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, new Collection<GeoPolyLine2D>(linhas), false));
        Assert.Equal(linhas, especifico.LinhasGuia);
        Assert.False(especifico.SalvarInfoPlanejamento);
    }

    [Fact]
    public void ManobrasRealinhamentoEComandosDeEstadoChegamInteiros()
    {
        Assert.True(TransportarEnderecado(ComandoVeiculoManobra.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, true)).Direita);
        Assert.True(TransportarEnderecado(Especifico.ComandoVeiculoManobra.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, true)).Direita);
        // This command carries its flag as DireitaBuffer, not Direita.
        Assert.True(TransportarEnderecado(Especifico.ComandoVeiculoTrocarBordaduraBuffer.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, true)).DireitaBuffer);

        // The last argument is null here too, so only the direction and the reference line are
        // checked.
        var realinhar = TransportarEnderecado(Especifico.ComandoVeiculoRealinhar.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, DirecaoDeRealinhamento.Traz, Linha, null));
        Assert.Equal(DirecaoDeRealinhamento.Traz, realinhar.DirecaoDeRealinhamento);
        Assert.Equal(Linha, realinhar.LinhaReferencia);

        Assert.Equal("Linha 3", TransportarEnderecado(Especifico.ComandoVeiculoApagarLinhaGuardada.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, "Linha 3")).NomeDaLinha);

        // The state-machine command carries one ComandoMaquinaDeEstados value, here
        // PausarGravacao.
        var estado = TransportarEnderecado(ComandoVeiculoGuiaComandoMaquinaDeEstados.Criar<AvisosVeiculoGuia>(Solicitante, Dispositivo, ComandoMaquinaDeEstados.PausarGravacao));
        Assert.Equal(ComandoMaquinaDeEstados.PausarGravacao, estado.ComandoMaquinaDeEstados);
    }
}
