/*
 * Builds a serializable command, typed for AvisosControlador results, that carries a requesting
 * device and a controlled-device identity to its base request. The Criar factory pairs a target
 * device with a controller-type identity made for the TAviso struct type. The serialization
 * constructor and GetObjectData only defer to the base.
 */
namespace Solribex.Maquina.Controladores.Mensagens.Veiculo;

using PropertyChanged;
using System;
using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Controladores;
using Solribex.Maquina.Mensagens.ModuloCapacidade.Dispositivos.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Maquina.Mensagens.ModuloControlador.TiposControlador.Dados;

using Solribex.Framework.Aplicacao.Messaging;
using Solribex.Validation;

/// <summary>
/// Comando de requisição para trocar compartimento de um veículo.
/// </summary>
[Serializable]
[AddINotifyPropertyChangedInterface]
public sealed class ComandoVeiculoTrocarBuffer : RequisicaoDispositivoControlando, Command<AvisosControlador>
{
    /// <summary>
    /// Both identities go unchanged to the base request.
    /// </summary>
    public ComandoVeiculoTrocarBuffer(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade) : base(solicitante, identidade)
    {
    }

    public ComandoVeiculoTrocarBuffer()
    {
    }

    /// <summary>
    /// Runtime serialization uses this constructor, and the base reads its state from info.
    /// </summary>
    private ComandoVeiculoTrocarBuffer(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        Requires.NotNull(info, nameof(info));
    }

    public static ComandoVeiculoTrocarBuffer Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade) where TAviso : struct
    {
        // The controller type comes only from the TAviso type argument; neither device identity
        // affects it.
        IdentidadeTipoControlador identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();
        // Target-typed new wraps the device and its controller type, then builds the command.
        return new(solicitante, new(identidade, identidadeTipo));
    }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // Only base data is written because the class adds no fields; a new field must be written
        // here and read back in the private constructor.
        base.GetObjectData(info, context);
    }
}
