/*
 * A command message with no fields of its own: the requester and controlling-device identities
 * live in the base request. The Criar factory is the usual entry point. It combines the target
 * device with a type identity built from the struct type argument TAviso before calling the
 * two-argument constructor. The private serialization constructor and GetObjectData only forward
 * to the base.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo;

[Serializable]
public sealed class ComandoVeiculoIniciarReta : RequisicaoDispositivoControlando, Command<AvisosControlador>
{
    public ComandoVeiculoIniciarReta(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade) : base(solicitante, identidade)
    {

    }

    /// <summary>
    /// No state is set here, so the instance relies entirely on the base parameterless constructor.
    /// </summary>
    public ComandoVeiculoIniciarReta()
    {

    }

    private ComandoVeiculoIniciarReta(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        Requires.NotNull(info, nameof(info));
    }

    public static ComandoVeiculoIniciarReta Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade)
        where TAviso : struct
    {
        var identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

        return new ComandoVeiculoIniciarReta(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipo));
    }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // Nothing is added beyond the base values, which keeps this in step with the private
        // constructor, since it reads nothing extra.
        base.GetObjectData(info, context);
    }

}
