// Builds a few commands for a guided vehicle, carries them through BinaryFormatter (standing in
// for the transport) and prints what came back.
using System.Runtime.Serialization.Formatters.Binary;
using Solribex.Maquina.Controladores.Mensagens.Veiculo;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Enum;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Mathematics.Model.Geographic;
using Especifico = Solribex.Maquina.Controladores.Mensagens.Veiculo.ComandoVeiculoGuiaEspecifico;

// Guid.NewGuid gives two new identities on each run: one for the requester and one for the vehicle
// that the commands address, so the printed ids differ between runs.
var solicitante = new IdentidadeDispositivo(Guid.NewGuid());
var veiculo = new IdentidadeDispositivo(Guid.NewGuid());
// The reference line for realignment has two points and runs from (0, 0) to (0, 100).
var referencia = new GeoPolyLine2D(new Position2D(0, 0), new Position2D(0, 100));

// The type argument AvisosVeiculoGuia goes to Criar, and the value printed is the copy Transportar
// read back, not the object built here.
var marcarA = Transportar(ComandoVeiculoMarcarA.Criar<AvisosVeiculoGuia>(solicitante, veiculo, new Position2D(12.5, 40)));
Console.WriteLine($"MarcarA: ponto {marcarA.PointA}, para {marcarA.Identidade}");

// The realignment goes left over the reference line, and the last argument is passed as null.
var realinhar = Transportar(Especifico.ComandoVeiculoRealinhar.Criar<AvisosVeiculoGuia>(solicitante, veiculo, DirecaoDeRealinhamento.Esquerda, referencia, null));
Console.WriteLine($"Realinhar: {realinhar.DirecaoDeRealinhamento} sobre {realinhar.LinhaReferencia}, de {realinhar.Solicitante}");

var bordadura = new GeoPolygon2D(new Position2D(0, 0), new Position2D(50, 0), new Position2D(50, 50));
// In this call, true becomes Criando and false becomes Pausar, which is the order the next line
// prints them in.
var criarBordadura = Transportar(ComandoVeiculoCriarBordadura.Criar<AvisosVeiculoGuia>(solicitante, veiculo, true, false, bordadura));
Console.WriteLine($"CriarBordadura: criando {criarBordadura.Criando}, pausar {criarBordadura.Pausar}, bordadura {criarBordadura.Bordadura}");

// One BinaryFormatter writes the message into memory and reads it back, so every printed value has
// made the round trip. The cast to T throws if the stream yields an unrelated type.
static T Transportar<T>(T mensagem)
{
    using var stream = new MemoryStream();
    var formatter = new BinaryFormatter();
    formatter.Serialize(stream, mensagem);
    // Serialize leaves the stream at its end, so it must be rewound before Deserialize can read
    // from the start.
    stream.Position = 0;
    return (T)formatter.Deserialize(stream);
}
