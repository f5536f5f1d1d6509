namespace LanguageServerProxy.Messages.Commands;

/// <summary>
/// Открывает документ с LSP сервером
/// </summary>
public sealed class OpenDocumentCommand : Command, ILanguageServerMessage
{
    /// <summary>
    /// Содержимое документа
    /// </summary>
    public string Content { get; init; } = string.Empty;
    
    /// <summary>
    /// Идентификатор языка @see Consts.cs
    /// </summary>
    public string LanguageId { get; init; } = string.Empty;
    
    /// <summary>
    /// Имя и адрес к документи - ключ по которому планируется идентификация хоста сервера языка
    /// </summary>
    public DocumentIdentifier Identifier { get; init; } = new();
}
