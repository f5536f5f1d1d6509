namespace LanguageServerProxy.Messages;

public sealed class ProgramClosedV2 : ILanguageServerMessage
{
    /// <summary>
    /// The fileName argument is ignored; only the uri identifies the closed document.
    /// </summary>
    [Obsolete("Следует использовать перегрузку без filename")]
    public ProgramClosedV2(string fileName, string uri)
    {
        Uri = uri;
    }

    public ProgramClosedV2(string uri)
    {
        Uri = uri;
    }

    /// <summary>
    /// Must match the Uri the document was opened with, or the server cannot find it.
    /// </summary>
    public string Uri { get; }
}
