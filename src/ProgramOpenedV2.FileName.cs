/*
 * Adds an obsolete four-argument constructor that sets Content, Uri and LanguageId from the
 * matching arguments.
 */
namespace LanguageServerProxy.Messages;

public sealed partial class ProgramOpenedV2 : ILanguageServerMessage
{
    [Obsolete("Следует использовать конструктор без filename")]
    public ProgramOpenedV2(string fileName, string content, string uri, string languageId)
    {
        Content = content;
        Uri = uri;
        LanguageId = languageId;
    }
}
