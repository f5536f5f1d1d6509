/*
 * Gives the server the root path of the program files and the token type names; OnInitialized
 * later receives a pair of string arrays as the reply.
 */
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

public class Initialize : ILanguageServerMessage
{
	public string StFilesRootPath { get; }
	public ImmutableArray<string> TokenTypes { get; }
	public Func<(ImmutableArray<string>, ImmutableArray<string>), Task> OnInitialized { get; }

	public Initialize(string stFilesRootPath, ImmutableArray<string> tokenTypes, Func<(ImmutableArray<string>, ImmutableArray<string>), Task> onInitialized)
	{
		StFilesRootPath = stFilesRootPath;
		TokenTypes = tokenTypes;
		OnInitialized = onInitialized;
	}
}
