using LanguageServerProxy.Messages.InlineDocument;

namespace LanguageServerProxy.Messages.Commands;

/// <summary>
/// Открывает встроенный документ с LSP сервером
/// </summary>
public sealed class OpenInlineDocumentCommand : Command, ILanguageServerMessage
{
    /// <summary>
    /// Содержимое документа
    /// </summary>
    public string Content { get; init; } = string.Empty;
    
    /// <summary>
    /// Настройки сопоставления с файлом
    /// </summary>
    public TextDocumentInlineOptions? InlineDocumentOptions { get; init; }
    
    /// <summary>
    /// Идентификатор языка @see Consts.cs
    /// </summary>
    public string LanguageId { get; init; } = string.Empty;
    
    /// <summary>
    /// Имя и адрес к документи - ключ по которому планируется идентификация хоста сервера языка
    /// </summary>
    public DocumentIdentifier Identifier { get; init; } = new();
}
