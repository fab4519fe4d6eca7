/*
 * Event that carries a controlled device's trajectory polygons as a collection of paint
 * information messages. It can be built from any sequence, built empty, or rebuilt from serialized
 * data. GetObjectData writes the collection under the property's name and the serialization
 * constructor reads it back under that same key, each after the base class handles its own state.
 */
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Controladores.Mensagens.Veiculo.Support;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;
using Solribex;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using System.Linq;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

[Serializable]
public class EventoVeiculoPoligonosTrajetoriaMudado : EventoDispositivoControlando
{
    #region Construtores

    /// <summary>
    /// Construtor
    /// </summary>
    /// <param name="identidade"></param>
    /// <param name="poligonosTrajetoria"></param>
    public EventoVeiculoPoligonosTrajetoriaMudado( IdentidadeDispositivoControlando identidade, IEnumerable<InformacaoPinturaMensagens> poligonosTrajetoria ) : base( identidade )
    {
        // ToArray enumerates the incoming sequence once and copies it, so later changes to the
        // caller's sequence do not reach this event's collection.
        PoligonosTrajetoria = new Collection<InformacaoPinturaMensagens>( poligonosTrajetoria.ToArray() );
    }

    /// <summary>
    /// Construtor
    /// </summary>
    public EventoVeiculoPoligonosTrajetoriaMudado() => PoligonosTrajetoria = new Collection<InformacaoPinturaMensagens>();

    /// <summary>
    /// Construtor de serialização
    /// </summary>
    public EventoVeiculoPoligonosTrajetoriaMudado( SerializationInfo serializationInfo, StreamingContext streamingContext )
        : base( serializationInfo, streamingContext )
    {
        Requires.NotNull( serializationInfo, nameof(serializationInfo) );

        // The key is built with nameof, so renaming the property changes the stored key and data
        // written before the rename would no longer be found here.
        PoligonosTrajetoria = serializationInfo.GetNotNullValue<Collection<InformacaoPinturaMensagens>>( nameof(PoligonosTrajetoria) );
    }

    #endregion Construtores
    #region Propriedades

    /// <summary>
    /// Polígonos de trajetória
    /// </summary>
    public Collection<InformacaoPinturaMensagens> PoligonosTrajetoria { get; }

    #endregion Propriedades
    #region GetObjectData

    /// <summary>
    /// Salvando informações de serialização
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    protected override void GetObjectData( SerializationInfo info, StreamingContext context )
    {
        // The base class writes its own state first, matching the serialization constructor, which
        // passes the info to the base before reading the collection.
        base.GetObjectData( info, context );

        Requires.NotNull( info, nameof(info) );

        // This key must stay identical to the one read in the serialization constructor, or the
        // collection is lost on deserialization.
        info.AddValue<Collection<InformacaoPinturaMensagens>>( nameof(PoligonosTrajetoria), PoligonosTrajetoria );
    }

    #endregion GetObjectData
}
