using System.Runtime.Serialization;
using Solribex.Maquina.Cadastro.DominioControlador.Mensagens;
using Solribex.Maquina.Mensagens.ModuloControlador.DispositivosControlando.Dados;
using Solribex.Validation;

namespace Solribex.Maquina.Controladores.Mensagens.Veiculo.Eventos.VeiculoGuia;

/// <summary>
/// Evento de mudança de Linha.
/// </summary>
[Serializable]
public sealed class EventoVeiculoLinhaSelecionadaMudada : EventoDispositivoControlando
{
    /// <summary>
    /// Evento de mudança de Linha.
    /// </summary>
    /// <param name="identidade">Identidade do dispositivo controlando.</param>
    /// <param name="selectedLineIndex">Index de Linha.</param>
    /// <param name="zeroLineIndex">Index Zero.</param>
    /// <param name="linhasParalelasCount">Quantidade de linhas paralelas.</param>
    /// <param name="linhasPatternImportadas">Flag de padrão importado.</param>
    public EventoVeiculoLinhaSelecionadaMudada(
      IdentidadeDispositivoControlando identidade,
      int selectedLineIndex,
      int zeroLineIndex,
      int linhasParalelasCount,
      bool linhasPatternImportadas)
      : base(identidade)
    {
        // No range check is made: nothing ties SelectedLineIndex or ZeroLineIndex to
        // LinhasParalelasCount, and negative values pass unchanged.
        SelectedLineIndex = selectedLineIndex;
        ZeroLineIndex = zeroLineIndex;
        LinhasParalelasCount = linhasParalelasCount;
        LinhasPatternImportadas = linhasPatternImportadas;
    }

    /// <summary>
    /// Evento de mudança de Linha.
    /// </summary>
    public EventoVeiculoLinhaSelecionadaMudada()
    {
        // All indexes default to 0, so an empty event looks like a selection of index 0 with a
        // count of 0.
        SelectedLineIndex = default;
        ZeroLineIndex = default;
        LinhasParalelasCount = default;
        LinhasPatternImportadas = false;
    }

    /// <summary>
    /// Evento de mudança de Linha.
    /// </summary>
    /// <param name="serializationInfo">Informações de Serialização.</param>
    /// <param name="streamingContext">Contexto de Serialização.</param>
    private EventoVeiculoLinhaSelecionadaMudada(
        SerializationInfo serializationInfo,
        StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
        Requires.NotNull(serializationInfo, nameof(serializationInfo));

        // Each key must match its AddValue in GetObjectData; any missing key fails the whole read.
        SelectedLineIndex = serializationInfo.GetNotNullValue<int>(
            nameof(SelectedLineIndex));

        ZeroLineIndex = serializationInfo.GetNotNullValue<int>(
            nameof(ZeroLineIndex));

        LinhasParalelasCount = serializationInfo.GetNotNullValue<int>(
            nameof(LinhasParalelasCount));

        LinhasPatternImportadas = serializationInfo.GetNotNullValue<bool>(
            nameof(LinhasPatternImportadas));
    }

    /// <summary>
    /// Index de Linha.
    /// </summary>
    public int SelectedLineIndex { get; }

    /// <summary>
    /// Index Zero.
    /// </summary>
    public int ZeroLineIndex { get; }

    /// <summary>
    /// Quantidade de linhas paralelas.
    /// </summary>
    public int LinhasParalelasCount { get; }

    /// <summary>
    /// Flag de padrão importado.
    /// </summary>
    public bool LinhasPatternImportadas { get; }

    /// <inheritdoc />
    protected override void GetObjectData(
        SerializationInfo info,
        StreamingContext context)
    {
        base.GetObjectData(info, context);

        Requires.NotNull(info, nameof(info));

        // These four keys are exactly the ones the serialization constructor reads; adding a field
        // means changing both places.
        info.AddValue<int>(nameof(SelectedLineIndex), SelectedLineIndex);
        info.AddValue<int>(nameof(ZeroLineIndex), ZeroLineIndex);
        info.AddValue<int>(nameof(LinhasParalelasCount), LinhasParalelasCount);
        info.AddValue<bool>(nameof(LinhasPatternImportadas), LinhasPatternImportadas);
    }
}
