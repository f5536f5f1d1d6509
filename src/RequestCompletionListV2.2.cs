using System.Collections.Immutable;
using LanguageServerProxy.Messages.Completion;

namespace LanguageServerProxy.Messages;

public sealed class RequestCompletionListV2 : ILanguageServerMessage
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
        Offset = offset;
        LineNumber = lineNumber;
        LastCharacterBeforeCaret = lastCharacterBeforeCaret;
        Uri = uri;
        OnCompletionReceived = onCompletionReceived;
    }
    
    public RequestCompletionListV2(
        uint offset,
        uint lineNumber,
        char lastCharacterBeforeCaret,
        string uri,
        Func<ImmutableArray<CompletionItem>, Task> onCompletionReceived)
    {
        Offset = offset;
        LineNumber = lineNumber;
        LastCharacterBeforeCaret = lastCharacterBeforeCaret;
        Uri = uri;
        OnCompletionReceived = onCompletionReceived;
    }
    
    /// <summary>
    /// Offset and LineNumber locate the caret; the server uses them to compute completions at that
    /// point.
    /// </summary>
    public uint Offset { get; }
    
    public uint LineNumber { get; }
    
    /// <summary>
    /// Lets the server tell trigger characters, such as a dot, from ordinary typing.
    /// </summary>
    public char LastCharacterBeforeCaret { get; }
    
    public string Uri { get; }
    
    /// <summary>
    /// Invoked with the completion items; an empty array means nothing to offer.
    /// </summary>
    public Func<ImmutableArray<CompletionItem>, Task> OnCompletionReceived { get; }
}
