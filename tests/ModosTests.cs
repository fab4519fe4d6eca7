/*
 * These tests cover the mode commands of the three controller types, which share the
 * ComandoVeiculo base. Each mode command must carry the AB line, the guide-line shapes and the
 * border through BinaryFormatter. Clone must give a new object of the same runtime type that
 * shares the same values. The saved-AB-curves command clones with the same InformacaoCurvaAB
 * instance. The event wrapping that command keeps a clone taken at construction, so later changes
 * to the command do not reach it.
 */
using Solribex.Maquina.Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoNenhum;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoPiloto;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;
using static Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests.Mensageiro;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests;

public class ModosTests
{
    [Fact]
    public void ComandosDeModoLevamAGeometriaEClonamNoMesmoTipo()
    {
        var linhasGuia = new InformacaoShapeLinha();
        ComandoVeiculo[] modos =
        [
            new ComandoVeiculoGuia(Linha, linhasGuia, Poligono),
            new ComandoVeiculoNenhum(Linha, linhasGuia, Poligono),
            new ComandoVeiculoPiloto(Linha, linhasGuia, Poligono),
        ];

        foreach (var modo in modos)
        {
            var restaurado = Transportar(modo);
            Assert.Equal((Linha, Poligono), (restaurado.LinhaAb, restaurado.Bordadura));
            // InformacaoShapeLinha compares by reference, so after transport only non-null can be
            // checked.
            Assert.NotNull(restaurado.LinhasGuia);

            // The cast to ICloneable calls the non-generic Clone.
            var copia = (ComandoVeiculo)((ICloneable)modo).Clone();
            Assert.IsType(modo.GetType(), copia);
            Assert.NotSame(modo, copia);
            // Here linhasGuia is compared by reference, so the copy must share the same instance.
            Assert.Equal((Linha, linhasGuia, Poligono), (copia.LinhaAb, copia.LinhasGuia, copia.Bordadura));
        }
    }

    [Fact]
    public void LinhasAbSalvasViajamEClonam()
    {
        var curvas = new InformacaoCurvaAB();
        var comando = new ComandoVeiculoGuiaAlterarLinhasAbSalvas(curvas);

        Assert.NotNull(Transportar(comando).InformacaoCurvasAb);
        var clone = comando.Clone();
        Assert.NotSame(comando, clone);
        // The clone is a new command, but it shares the InformacaoCurvaAB instance.
        Assert.Same(curvas, clone.InformacaoCurvasAb);
    }

    [Fact]
    public void EventoDeLinhasAbSalvasGuardaUmCloneDoComando()
    {
        var curvas = new InformacaoCurvaAB();
        var comando = new ComandoVeiculoGuiaAlterarLinhasAbSalvas(curvas);
        var evento = new EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado(Alvo, comando);
        // The command's curves are replaced after the event is built, yet evento.Comando still
        // holds the first curves.
        comando.InformacaoCurvasAb = new InformacaoCurvaAB();

        Assert.NotSame(comando, evento.Comando);
        Assert.Same(curvas, evento.Comando.InformacaoCurvasAb);
        Assert.NotNull(TransportarEvento(evento).Comando.InformacaoCurvasAb);
        // A null command throws ArgumentNullException with the parameter name "comando".
        Assert.Throws<ArgumentNullException>("comando", () => new EventoVeiculoGuiaAlterarLinhasAbSalvasAlterado(Alvo, null));
    }
}
