using LanguageServerProxy.Messages.CommandResults;

namespace LanguageServerProxy.Messages.Commands;

/// <summary>
/// Обновляет содержимое документа, возвращает список синтаксической клиентской подсветки после обновления.
/// </summary>
public sealed class ChangeDocumentCommand: Command<ChangeDocumentResult>, ILanguageServerMessage
{
    /// <summary>
    /// Содержимое документа
    /// </summary>
    public string Content { get; init; } = string.Empty;
    
    /// <summary>
    /// Идентификатор документа
    /// </summary>
    public DocumentIdentifier Identifier { get; init; } = new();
}
