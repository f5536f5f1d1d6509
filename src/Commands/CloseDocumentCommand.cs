namespace LanguageServerProxy.Messages.Commands;

/// <summary>
/// Закрывает документ на LSP сервере
/// </summary>
public sealed class CloseDocumentCommand: Command, ILanguageServerMessage
{   
    /// <summary>
    /// Идентификатор документа с файлом
    /// </summary>
    public DocumentIdentifier Identifier { get; init; } = new();
}
