/*
 * A command message that adds one position, PointA, to the requester and controlling-device
 * identities stored by the base request. Criar builds the controlling identity from the target
 * device and a type identity derived from TAviso, then passes the point straight through to the
 * constructor. PointA takes part in serialization: GetObjectData writes it after the base values,
 * and the private constructor reads it back under the same key.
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
public sealed class ComandoVeiculoMarcarA : RequisicaoDispositivoControlando, Command<AvisosControlador>
{
    public ComandoVeiculoMarcarA(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade, Position2D pointA) : base(solicitante, identidade)
    {
        PointA = pointA;
    }

    public ComandoVeiculoMarcarA()
    {
        // Without arguments the point starts at Position2D.Zero instead of being left unassigned.
        PointA = Position2D.Zero;
    }

    private ComandoVeiculoMarcarA(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        Requires.NotNull(info, nameof(info));
        // The key is nameof(PointA), the string "PointA". Renaming the property changes the key
        // and stops data written under the old name from being read back.
        PointA = info.GetNotNullValue<Position2D>(nameof(PointA));
    }

    [Display(Name = nameof(PointA))]
    public Position2D PointA { get; set; }

    public static ComandoVeiculoMarcarA Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade, Position2D pointA)
        where TAviso : struct
    {
        var identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

        return new ComandoVeiculoMarcarA(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipo), pointA);
    }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);

        // Base values are written first, and this key must match the one the private constructor
        // reads.
        info.AddValue<Position2D>(nameof(PointA), PointA);
    }

}
