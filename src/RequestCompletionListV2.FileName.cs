/*
 * Adds an obsolete constructor that still takes a file name but copies only offset, line, caret
 * character, uri and callback into the message.
 */
using System.Collections.Immutable;
using LanguageServerProxy.Messages.Completion;

namespace LanguageServerProxy.Messages;

public sealed partial class RequestCompletionListV2 : ILanguageServerMessage
{
    /// <summary>
    /// The fileName argument is ignored; the document is identified only by uri.
    /// </summary>
    [Obsolete("Следует использовать перегрузку без filename")]
    public RequestCompletionListV2(
        uint offset,
        uint lineNumber,
        string fileName,
        char lastCharacterBeforeCaret,
        string uri,
        Func<ImmutableArray<CompletionItem>, Task> onCompletionReceived)
    {
        // Identifier is never assigned here, so messages built this way are identified by Uri
        // alone.
        Offset = offset;
        LineNumber = lineNumber;
        LastCharacterBeforeCaret = lastCharacterBeforeCaret;
        Uri = uri;
        OnCompletionReceived = onCompletionReceived;
    }
}
