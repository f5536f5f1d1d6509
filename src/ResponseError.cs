/*
 * Error object of a JSON-RPC response, serialized as code, message and optional data.
 */
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages;

public sealed class ResponseError
{
	[JsonInclude]
	[JsonPropertyName("code")]
	public int Code { get; init; }

	[JsonInclude]
	[JsonPropertyName("message")]
	public string Message { get; init; }

	[JsonInclude]
	[JsonPropertyName("data")]
	public object Data { get; init; }
}
