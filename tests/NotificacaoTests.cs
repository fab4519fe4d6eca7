/*
 * These tests check property-change notification on guided-vehicle commands. Observar records the
 * PropertyName of each event raised while a change runs. Setting a new value must raise exactly
 * one event naming the property. Setting an equal value must raise none, where equality is by
 * value, as with GeoPolyLine2D. The flag command is observed through the INotifyPropertyChanged
 * returned by Assert.IsAssignableFrom. The second test shows that handlers attached to an original
 * never fire for changes to its transported copy.
 */
using System.ComponentModel;
using Solribex.Maquina.Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;
using Solribex.Mathematics.Model.Geographic;
using static Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests.Mensageiro;
using Especifico = Solribex.Maquina.Controladores.Mensagens.Veiculo.ComandoVeiculoGuiaEspecifico;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests;

public class NotificacaoTests
{

    /// <summary>
    /// The handler is never removed, so repeated calls on one object stack handlers. Each handler
    /// fills only the list of its own call, so every returned list stays correct.
    /// </summary>
    private static List<string> Observar(INotifyPropertyChanged alvo, Action mudar)
    {
        var nomes = new List<string>();
        alvo.PropertyChanged += (_, e) => nomes.Add(e.PropertyName);
        mudar();
        return nomes;
    }

    [Fact]
    public void CadaMudancaLevantaUmEventoComONomeDaPropriedadeENenhumParaValorIgual()
    {
        var modo = new ComandoVeiculoGuia();
        Assert.Equal(["LinhaAb"], Observar(modo, () => modo.LinhaAb = Linha));
        Assert.Equal(["LinhasGuia"], Observar(modo, () => modo.LinhasGuia = new InformacaoShapeLinha()));
        // This line has the same two points as Linha and so equals it by value, which means no
        // event is expected even though it is a new object.
        Assert.Empty(Observar(modo, () => modo.LinhaAb = new GeoPolyLine2D(new Position2D(1, 2), new Position2D(3, 4))));

        var manobra = new ComandoVeiculoManobra();
        Assert.Equal(["Direita"], Observar(manobra, () => manobra.Direita = true));
        // Setting true a second time raises nothing.
        Assert.Empty(Observar(manobra, () => manobra.Direita = true));

        var manobraEspecifica = new Especifico.ComandoVeiculoManobra();
        Assert.Equal(["Direita"], Observar(manobraEspecifica, () => manobraEspecifica.Direita = true));

        var bandeira = new Especifico.ComandoVeiculoCriarBandeira();
        var tecida = Assert.IsAssignableFrom<INotifyPropertyChanged>(bandeira);
        Assert.Equal(["PosicaoBandeira"], Observar(tecida, () => bandeira.PosicaoBandeira = new Position2D(5, 6)));
        Assert.Empty(Observar(tecida, () => bandeira.PosicaoBandeira = new Position2D(5, 6)));
    }

    [Fact]
    public void OsAssinantesNaoViajamComAMensagem()
    {
        var modo = new ComandoVeiculoGuia();
        var bandeira = new Especifico.ComandoVeiculoCriarBandeira();
        var nomes = new List<string>();
        modo.PropertyChanged += (_, e) => nomes.Add(e.PropertyName);
        Assert.IsAssignableFrom<INotifyPropertyChanged>(bandeira).PropertyChanged += (_, e) => nomes.Add(e.PropertyName);

        // The changes are made on the restored copies, while both handlers were attached to the
        // originals.
        Transportar(modo).LinhaAb = Linha;
        Transportar(bandeira).PosicaoBandeira = new Position2D(5, 6);

        Assert.Empty(nomes);
    }
}
