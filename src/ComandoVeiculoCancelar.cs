/*
 * A command message whose whole state is the requester and target identities held by
 * RequisicaoDispositivoControlando; it carries no payload of its own. Criar pairs a plain device
 * identity with a controller type identity derived from TAviso and passes both to the public
 * constructor. Serialization runs through GetObjectData and the private constructor, and both
 * defer to the base class.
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
public sealed class ComandoVeiculoCancelar : RequisicaoDispositivoControlando, Command<AvisosControlador>
{
    public ComandoVeiculoCancelar(IdentidadeDispositivo solicitante, IdentidadeDispositivoControlando identidade) : base(solicitante, identidade)
    {

    }

    /// <summary>
    /// Assigns nothing itself, so both identities keep whatever the base parameterless constructor
    /// leaves them.
    /// </summary>
    public ComandoVeiculoCancelar()
    {

    }

    private ComandoVeiculoCancelar(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        Requires.NotNull(info, nameof(info));
    }

    public static ComandoVeiculoCancelar Criar<TAviso>(IdentidadeDispositivo solicitante, IdentidadeDispositivo identidade)
        where TAviso : struct
    {
        var identidadeTipo = FabricaIdentidadeTipoControladorVeiculo.Criar<TAviso>();

        return new ComandoVeiculoCancelar(solicitante, new IdentidadeDispositivoControlando(identidade, identidadeTipo));
    }

    protected override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        // Adds no values of its own. Any field added later must be written here and read back
        // under the same name in the private constructor.
        base.GetObjectData(info, context);
    }

}
