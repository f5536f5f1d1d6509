using System.Collections.Immutable;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Carries the whole token set for a document, replacing earlier highlighting.
/// </summary>
public struct RedrawHighlight
{
	public RedrawHighlight(ImmutableArray<SemanticToken> tokens)
	{
		Tokens = tokens;
	}

	public ImmutableArray<SemanticToken> Tokens { get; }
}
