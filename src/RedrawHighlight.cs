/*
 * Reply payload for highlight commands: the semantic tokens to repaint.
 */
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Carries the whole token set for a document, replacing earlier highlighting.
/// </summary>
public struct RedrawHighlight
{
	public ImmutableArray<SemanticToken> Tokens { get; }

    public RedrawHighlight(ImmutableArray<SemanticToken> tokens)
    {
		Tokens = tokens;
    }
}
