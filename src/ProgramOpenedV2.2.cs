namespace LanguageServerProxy.Messages;

public sealed class ProgramOpenedV2 : ILanguageServerMessage
{
    /// <summary>
    /// The fileName argument is ignored; this constructor behaves exactly like the one without it.
    /// </summary>
    [Obsolete("Следует использовать конструктор без filename")]
    public ProgramOpenedV2(string fileName, string content, string uri, string languageId)
    {
        Content = content;
        Uri = uri;
        LanguageId = languageId;
    }

    /// <summary>
    /// The full document text is sent, not a delta.
    /// </summary>
    public ProgramOpenedV2(string content, string uri, string languageId)
    {
        Content = content;
        Uri = uri;
        LanguageId = languageId;
    }

    public string Content { get; }

    public string Uri { get; }

    /// <summary>
    /// Language identifier the server uses to choose how to parse the content.
    /// </summary>
    public string LanguageId { get; }
}
