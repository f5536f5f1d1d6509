/*
 * Gives the server the root path of the program files and the token type names; OnInitialized
 * later receives a pair of string arrays as the reply.
 */
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Initialize message; the server reports the token types and modifiers it settled on through
/// OnInitialized.
/// </summary>
public class Initialize : ILanguageServerMessage
{
	/// <summary>Нуллабельный для обратной совместимости с агентами ротора</summary>
	public string? StFilesRootPath { get; }
	/// <summary>
	/// Token type names sent to the server; the indexes in SemanticToken.TokenType refer to this
	/// kind of list.
	/// </summary>
	public ImmutableArray<string> TokenTypes { get; }
	/// <summary>
	/// Called once initialization completes, with the token types and modifiers to use when
	/// decoding highlight tokens.
	/// </summary>
	public Func<(ImmutableArray<string> TokenTypes, ImmutableArray<string> TokenModifiers), Task> OnInitialized { get; }

	public Initialize(string? stFilesRootPath, ImmutableArray<string> tokenTypes, Func<(ImmutableArray<string> TokenTypes, ImmutableArray<string> TokenModifiers), Task> onInitialized)
	{
		StFilesRootPath = stFilesRootPath;
		TokenTypes = tokenTypes;
		OnInitialized = onInitialized;
	}
}
