/*
 * These tests check that vehicle events, built directly with Alvo as origin, survive a
 * BinaryFormatter round trip. TransportarEvento also asserts that the restored Identidade still
 * equals Alvo. Each event is given a payload, sent, and read back, and tuples check several
 * properties in one assert. The last test shows that the events holding polygon lists copy the
 * list at construction, so items the caller adds later never reach the event, either before or
 * after transport.
 */
using System.Collections.ObjectModel;
using Solribex.Maquina.Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Support;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.PlaneAngle;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Geographic;
using static Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests.Mensageiro;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests;

public class EventosTests
{
    private static readonly Position2D Ponto = new(4, 8);

    [Fact]
    public void EventosDePontoELinhaChegamComCargaEOrigem()
    {
        Assert.Equal(Ponto, TransportarEvento(new EventoVeiculoMarcarA(Alvo, Ponto)).PontoA);
        Assert.Equal(Ponto, TransportarEvento(new EventoVeiculoMarcarB(Alvo, Ponto)).PontoB);
        Assert.Equal(Ponto, TransportarEvento(new EventoVeiculoBandeiraCriada(Alvo, Ponto)).PosicaoBandeira);
        Assert.Equal(Linha, TransportarEvento(new EventoVeiculoLinhaAbCriada(Alvo, Linha)).LinhaAb);
        // TipoLinha is a plain string, here "Curva".
        Assert.Equal("Curva", TransportarEvento(new EventoVeiculoLinhaAbNaoCriada(Alvo, "Curva")).TipoLinha);
        // InformacaoCurvaAB has no data and no value equality, so only non-null is checked.
        Assert.NotNull(TransportarEvento(new EventoVeiculoLinhasAbSalvas(Alvo, new InformacaoCurvaAB())).CurvasSalvas);
        Assert.Equal(new KilometrePerHour(12), TransportarEvento(new EventoVeiculoVelocidadeMudada(Alvo, new KilometrePerHour(12))).Velocidade);
    }

    [Fact]
    public void EventosDeBordaduraChegamComCargaEOrigem()
    {
        // The three-argument constructor takes no polygon, and Polygon comes back as
        // GeoPolygon2D.Zero.
        var semPoligono = TransportarEvento(new EventoVeiculoBordaduraCriada(Alvo, Linha, true));
        Assert.Equal((Linha, GeoPolygon2D.Zero, true), (semPoligono.Polyline, semPoligono.Polygon, semPoligono.BordaduraCriada));

        var comPoligono = TransportarEvento(new EventoVeiculoBordaduraCriada(Alvo, Linha, Poligono, true));
        Assert.Equal((Linha, Poligono, true), (comPoligono.Polyline, comPoligono.Polygon, comPoligono.BordaduraCriada));

        Assert.True(TransportarEvento(new EventoVeiculoBordaduraCriadaNaoCriada(Alvo, true)).BordaduraCriada);
    }

    [Fact]
    public void EventosDeLinhasGuiaEManobraChegamComCargaEOrigem()
    {
        // The arguments map in order: SelectedLineIndex is 3, ZeroLineIndex is 1,
        // LinhasParalelasCount is 7 and LinhasPatternImportadas is true.
        var selecionada = TransportarEvento(new EventoVeiculoLinhaSelecionadaMudada(Alvo, 3, 1, 7, true));
        Assert.Equal((3, 1, 7, true), (selecionada.SelectedLineIndex, selecionada.ZeroLineIndex, selecionada.LinhasParalelasCount, selecionada.LinhasPatternImportadas));

        var linhas = new List<GeoPolyLine2D> { Linha, new(Ponto) };
        var criadas = TransportarEvento(new EventoVeiculoLinhasGuiaCriadas(Alvo, linhas, 1, 0, true));
        Assert.Equal(linhas, criadas.LinhasGuia);
        Assert.Equal((1, 0, true), (criadas.SelectedLineIndex, criadas.ZeroLineIndex, criadas.PlanejamentoCompleto));
        // After the round trip, an event built with no arguments holds one Zero line in
        // LinhasGuia, not an empty list. It has no origin, so plain Transportar is used.
        Assert.Equal([GeoPolyLine2D.Zero], Transportar(new EventoVeiculoLinhasGuiaCriadas()).LinhasGuia);

        // The values are a size of 6 metres, a position, an angle of 90 degrees and Direita true.
        var manobra = TransportarEvento(new EventoVeiculoManobraCriada(Alvo, new Metre(6), Ponto, new ArcDegree(90), true));
        Assert.Equal((new Metre(6), Ponto, new ArcDegree(90), true), (manobra.Size, manobra.Position, manobra.Angle, manobra.Direita));
    }

    [Fact]
    public void EventosDePoligonosGuardamUmaCopiaEViajamComVariosItens()
    {
        var poligonos = new List<GeoPolygon2D> { Poligono, new(Ponto, Ponto) };
        var kdTree = new EventoVeiculoPoligonosKdTree(Alvo, poligonos);
        // Zero is added only after the event is built, so it must be absent from the event's list.
        poligonos.Add(GeoPolygon2D.Zero);
        Assert.Equal(poligonos.Take(2), kdTree.PoligonosTrajetoria);
        Assert.Equal(poligonos.Take(2), TransportarEvento(kdTree).PoligonosTrajetoria);

        // There are two painting entries: one with a main line and one section line, polygon and
        // status each, and one built with no arguments.
        var pinturas = new List<InformacaoPinturaMensagens>
        {
            new(Linha, [new GeoPolyLine2D(Ponto)], [Poligono], [true]),
            new(),
        };
        var trajetoria = new EventoVeiculoPoligonosTrajetoriaMudado(Alvo, pinturas);
        pinturas.Add(new InformacaoPinturaMensagens());
        // The count stays 2 even though pinturas now has 3 items.
        Assert.Equal(2, trajetoria.PoligonosTrajetoria.Count);

        var restaurada = TransportarEvento(trajetoria).PoligonosTrajetoria;
        Assert.Equal(2, restaurada.Count);
        Assert.Equal(Linha, restaurada[0].LinhaPrincipal);
        Assert.Equal([new GeoPolyLine2D(Ponto)], restaurada[0].LinhasSecoes);
        Assert.Equal([Poligono], restaurada[0].PolygonosSecoes);
        Assert.Equal([true], restaurada[0].StatusSecoes);
        // The entry built with new() comes back with an empty StatusSecoes, not a null one.
        Assert.Empty(restaurada[1].StatusSecoes);
    }
}
