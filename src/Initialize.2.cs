using System.Collections.Immutable;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Initialize message; the server reports the token types and modifiers it settled on through
/// OnInitialized.
/// </summary>
public class Initialize(string? stFilesRootPath,
	ImmutableArray<string> tokenTypes,
	Func<(ImmutableArray<string> TokenTypes, ImmutableArray<string> TokenModifiers), Task> onInitialized) : ILanguageServerMessage
{
	/// <summary>Нуллабельный для обратной совместимости с агентами ротора</summary>
	public string? StFilesRootPath { get; } = stFilesRootPath;

	/// <summary>
	/// Token type names sent to the server; the indexes in SemanticToken.TokenType refer to this
	/// kind of list.
	/// </summary>
	public ImmutableArray<string> TokenTypes { get; } = tokenTypes;

	/// <summary>
	/// Called once initialization completes, with the token types and modifiers to use when
	/// decoding highlight tokens.
	/// </summary>
	public Func<(ImmutableArray<string> TokenTypes, ImmutableArray<string> TokenModifiers), Task> OnInitialized { get; } = onInitialized;
}
