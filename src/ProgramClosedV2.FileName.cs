/*
 * Adds an obsolete constructor that sets Uri from its uri argument.
 */
namespace LanguageServerProxy.Messages;

public sealed partial class ProgramClosedV2 : ILanguageServerMessage
{
    [Obsolete("Следует использовать перегрузку без filename")]
    public ProgramClosedV2(string fileName, string uri)
    {
        Uri = uri;
    }
}
