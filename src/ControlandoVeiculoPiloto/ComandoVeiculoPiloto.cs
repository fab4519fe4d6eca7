/*
 * Pilot variant of ComandoVeiculo carrying only the base data: constructors forward to the base
 * and the private constructor restores it during deserialization.
 */
using System;
using System.Runtime.Serialization;
using Solribex.Mathematics.Model.Geographic;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.ControlandoVeiculoPiloto;

[Serializable]
public sealed class ComandoVeiculoPiloto : ComandoVeiculo, Cloneable<ComandoVeiculoPiloto>
{
    public ComandoVeiculoPiloto(GeoPolyLine2D linhaAb, Cadastro.DominioCapacidade.Mensagens.ModuloBase.Trabalhos.Dados.InformacaoShapeLinha linhasGuia, GeoPolygon2D bordadura) : base(linhaAb, linhasGuia, bordadura)
    {
    }

    public ComandoVeiculoPiloto()
    {
    }

    private ComandoVeiculoPiloto(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public ComandoVeiculoPiloto Clone()
    {
        return new ComandoVeiculoPiloto(LinhaAb, LinhasGuia, Bordadura);
    }

    #region ICloneable

    /// <summary>
    /// Explicit ICloneable member; it returns the typed Clone result as object, so both paths
    /// produce the same kind of copy.
    /// </summary>
    object ICloneable.Clone()
    {
        return Clone();
    }

    #endregion
}
