/*
 * Completion request carrying the caret's offset and line, the character just before the caret and
 * the target document; the items come back through OnCompletionReceived, because this type has no
 * Command base.
 */
using LanguageServerProxy.Messages.Completion;
using LanguageServerProxy.Messages.Requests;
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

/// <summary>
/// see <see cref="CompletionListRequest"/>
/// </summary>
[Obsolete("see " + nameof(CompletionListRequest))]
public sealed partial class RequestCompletionListV2 : ILanguageServerMessage
{
	/// <summary>
	/// Offset and LineNumber locate the caret; the server uses them to compute completions at that
	/// point.
	/// </summary>
	public uint Offset { get; init; }
	public uint LineNumber { get; init; }
	/// <summary>
	/// Lets the server tell trigger characters, such as a dot, from ordinary typing.
	/// </summary>
	public char LastCharacterBeforeCaret { get; init; }
	[Obsolete("Следует использовать " + nameof(Identifier))]
	public string Uri { get; init; }
	public DocumentIdentifier Identifier { get; init; }

	/// <summary>
	/// Receives the completion items; it is the only reply path, since this type declares no
	/// failure callback.
	/// Invoked with the completion items; an empty array means nothing to offer.
	/// </summary>
	public Func<ImmutableArray<CompletionItem>, Task> OnCompletionReceived { get; init; }

	/// <summary>
	/// См. <see cref="RequestCompletionListV2()"/>
	/// </summary>
	[Obsolete("См. " + nameof(RequestCompletionListV2) + "()")]
	public RequestCompletionListV2(
		uint offset,
		uint lineNumber,
		char lastCharacterBeforeCaret,
		string uri,
		Func<ImmutableArray<CompletionItem>, Task> onCompletionReceived)
	{
		// Unlike the parameterless constructor, this one sets Uri and leaves Identifier null.
		Offset = offset;
		LineNumber = lineNumber;
		LastCharacterBeforeCaret = lastCharacterBeforeCaret;
		Uri = uri;
		OnCompletionReceived = onCompletionReceived;
	}

	public RequestCompletionListV2() { }
}
