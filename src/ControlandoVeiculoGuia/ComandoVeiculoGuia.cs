/*
 * Guidance variant of ComandoVeiculo that adds no state of its own: every constructor hands its
 * data to the base, and cloning rebuilds from the three base properties.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Mathematics.Model.Geographic;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoGuia;

[Serializable]
public sealed class ComandoVeiculoGuia : ComandoVeiculo, Cloneable<ComandoVeiculoGuia>
{
    public ComandoVeiculoGuia(GeoPolyLine2D linhaAb, Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados.InformacaoShapeLinha linhasGuia, GeoPolygon2D bordadura) : base(linhaAb, linhasGuia, bordadura)
    {
    }

    public ComandoVeiculoGuia()
    {
    }

    private ComandoVeiculoGuia(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Passes the current LinhaAb, LinhasGuia and Bordadura to the public constructor, yielding a
    /// new instance of this same type.
    /// </summary>
    public ComandoVeiculoGuia Clone()
    {
        return new ComandoVeiculoGuia(LinhaAb, LinhasGuia, Bordadura);
    }

    #region ICloneable

    object ICloneable.Clone()
    {
        return Clone();
    }

    #endregion
}
