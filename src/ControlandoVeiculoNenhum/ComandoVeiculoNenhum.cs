/*
 * Variant of ComandoVeiculo with no state of its own: all three constructors defer to the base,
 * and the private one serves deserialization.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Mathematics.Model.Geographic;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoNenhum;

[Serializable]
public sealed class ComandoVeiculoNenhum : ComandoVeiculo, Cloneable<ComandoVeiculoNenhum>
{
    public ComandoVeiculoNenhum(GeoPolyLine2D linhaAb, Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados.InformacaoShapeLinha linhasGuia, GeoPolygon2D bordadura) : base(linhaAb, linhasGuia, bordadura)
    {
    }

    public ComandoVeiculoNenhum()
    {
    }

    private ComandoVeiculoNenhum(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Rebuilds through the public constructor from the current LinhaAb, LinhasGuia and Bordadura,
    /// so the copy is a ComandoVeiculoNenhum too.
    /// </summary>
    public ComandoVeiculoNenhum Clone()
    {
        return new ComandoVeiculoNenhum(LinhaAb, LinhasGuia, Bordadura);
    }

    #region ICloneable

    object ICloneable.Clone()
    {
        return Clone();
    }

    #endregion
}
