using System.Runtime.Serialization.Formatters.Binary;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Tests;

/// <summary>
/// Carries a message the way the transport does: BinaryFormatter out and back in.
/// </summary>
internal static class Mensageiro
{
    public static readonly IdentidadeDispositivo Solicitante = new(Guid.NewGuid());
    public static readonly IdentidadeDispositivo Dispositivo = new(Guid.NewGuid());

    public static T Transportar<T>(T mensagem)
    {
        using var stream = new MemoryStream();
        var formatter = new BinaryFormatter();
        formatter.Serialize(stream, mensagem);
        stream.Position = 0;
        return Assert.IsType<T>(formatter.Deserialize(stream));
    }
}
