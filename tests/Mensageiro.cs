using System.Runtime.Serialization.Formatters.Binary;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Mathematics.Model.Geographic;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests;

/// <summary>
/// Carries a message the way the transport does: BinaryFormatter out and back in.
/// </summary>
internal static class Mensageiro
{
    public static readonly IdentidadeDispositivo Solicitante = new(Guid.NewGuid());
    public static readonly IdentidadeDispositivo Dispositivo = new(Guid.NewGuid());
    public static readonly IdentidadeDispositivoControlando Alvo =
        new(Dispositivo, FabricaIdentidadeTipoControladorVeiculo.Criar<AvisosVeiculoGuia>());

    public static readonly GeoPolyLine2D Linha = new(new Position2D(1, 2), new Position2D(3, 4));
    public static readonly GeoPolygon2D Poligono = new(new Position2D(0, 0), new Position2D(5, 0), new Position2D(5, 5));

    public static T Transportar<T>(T mensagem)
    {
        using var stream = new MemoryStream();
        var formatter = new BinaryFormatter();
        formatter.Serialize(stream, mensagem);
        stream.Position = 0;
        var restaurada = formatter.Deserialize(stream);
        Assert.IsType(mensagem.GetType(), restaurada);
        return (T)restaurada;
    }

    /// <summary>
    /// Carries a command built with Criar&lt;AvisosVeiculoGuia&gt; and checks that it still says
    /// whom it is from and for.
    /// </summary>
    public static T TransportarEnderecado<T>(T comando) where T : RequisicaoDispositivoControlando
    {
        var restaurado = Transportar(comando);
        Assert.Equal(Solicitante, restaurado.Solicitante);
        Assert.Equal(Alvo, restaurado.Identidade);
        return restaurado;
    }

    /// <summary>
    /// Carries an event raised by Alvo and checks that it still says where it came from.
    /// </summary>
    public static T TransportarEvento<T>(T evento) where T : EventoDispositivoControlando
    {
        var restaurado = Transportar(evento);
        Assert.Equal(Alvo, restaurado.Identidade);
        return restaurado;
    }
}
