/*
 * Gives SourceCodeChangedV2 a Uri plus two sender slots, one for a RedrawHighlight agent and one
 * for an untyped IAgent. The obsolete constructors each set Content and Uri plus one sender, and
 * the parameterless constructor leaves everything to object initializers.
 */
using AgentModel.Contract;

namespace LanguageServerProxy.Messages;

public sealed partial class SourceCodeChangedV2 : ILanguageServerMessage
{
    [Obsolete("См. SourceCodeChangedV2()")]
    public SourceCodeChangedV2(
        string filename,
        string content,
        string uri, 
        IAgent<RedrawHighlight>? sender = null)
    {
        Content = content;
        Uri = uri;
        Sender = sender;
    }
    
    [Obsolete("См. SourceCodeChangedV2()")]
    public SourceCodeChangedV2(
        string content,
        string uri, 
        IAgent<RedrawHighlight>? sender = null)
    {
        Content = content;
        Uri = uri;
        Sender = sender;
    }
    
    /// <summary>
    /// Unlike the other two constructors, this one stores the sender in SenderV2, so Sender stays
    /// null.
    /// </summary>
    [Obsolete("См. SourceCodeChangedV2()")]
    public SourceCodeChangedV2(
        string content,
        string uri, 
        IAgent? sender = null)
    {
        Content = content;
        Uri = uri;
        SenderV2 = sender;
    }

    /// <summary>
    /// Needed for object-initializer syntax, since Uri and SenderV2 are init-only.
    /// </summary>
    public SourceCodeChangedV2() { }

    public string Uri { get; init; }
    
    [Obsolete("См. SourceCodeChangedV2()")]
    public IAgent<RedrawHighlight>? Sender { get; init; }
    
    /// <summary>
    /// Only the third constructor or an initializer sets this.
    /// </summary>
    public IAgent? SenderV2 { get; init; }
}
