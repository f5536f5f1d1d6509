namespace LanguageServerProxy.Messages.CommandResults;

/// <summary>
/// Результат обновления содержимого документа
/// </summary>
public sealed class ChangeDocumentResult
{
    /// <summary>
    /// Обновленные подсветки документа
    /// </summary>
    public RedrawHighlight? Highlights { get; init; }
}
