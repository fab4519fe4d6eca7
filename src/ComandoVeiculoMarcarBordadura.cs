/*
 * A command message carrying one position, Point, on top of the requester and controlling-device
 * identities held by RequisicaoDispositivoControlando. Criar is the convenience path: it turns
 * TAviso into a controller type identity, pairs it with the target device, and passes the point on
 * to the three-argument constructor. Point is serialized explicitly, written by GetObjectData
 * after the base state and read back by the private constructor under one shared key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Mathematics.Model.Geographic;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo;

[Serializable]
public sealed class ComandoVeiculoMarcarBordadura : RequisicaoDispositivoControlando, Command<AvisosControlador>
{
    public ComandoVeiculoMarcarBordadura(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, Position2D point) : base(solicitante, identidade)
    {
        Point = point;
    }

    public ComandoVeiculoMarcarBordadura()
    {
        // Defaults the point to Position2D.Zero, so even an instance built without arguments has a
        // defined position.
        Point = Position2D.Zero;
    }

    private ComandoVeiculoMarcarBordadura(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        Requires.NotNull(info, nameof(info));
        // The key is nameof(Point), which is "Point". It must equal the key written in
        // GetObjectData, and renaming the property changes it for both sides at once but not for
        // data already stored.
        Point = info.GetNotNullValue<Position2D>(nameof(Point));
    }

    [Display(Name = nameof(Point))]
    public Position2D Point { get; set; }

    public static ComandoVeiculoMarcarBordadura Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, Position2D point)
        where TAviso : struct
    {
        var identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

        return new ComandoVeiculoMarcarBordadura(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipo), point);
    }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        // Base state goes first, then the point under the key the private constructor expects.
        info.AddValue<Position2D>(nameof(Point), Point);
    }

}
