/*
 * JSON-RPC response envelope; Id ties it to its request, and Result or Error carries the outcome,
 * with Result null by default.
 */
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages;

public class ResponseMessage : ILanguageServerMessage
{
	[JsonInclude]
	[JsonPropertyName("jsonrpc")]
	public readonly string JsonRpcVersion = "2.0";

	[JsonInclude]
	[JsonPropertyName("id")]
	public int Id { get; init; } = 0;

	[JsonInclude]
	[JsonPropertyName("result")]
	public object Result { get; init; } = null;

	[JsonInclude]
	[JsonPropertyName("error")]
	public ResponseError Error { get; init; }
}
