/*
 * JSON-RPC notification envelope serialized as jsonrpc, method and params; it has no id, so it
 * expects no reply.
 */
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages;

/// <summary>
/// JSON-RPC notification; it has no id, so no response is expected.
/// </summary>
public class NotificationMessage : ILanguageServerMessage
{
	/// <summary>
	/// JsonInclude is what makes the serializer write these internal members.
	/// Always serialized as "2.0"; JSON-RPC peers reject messages without this version field.
	/// </summary>
	[JsonInclude]
	[JsonPropertyName("jsonrpc")]
	internal readonly string JsonRpcVersion = "2.0";

	[JsonInclude]
	[JsonPropertyName("method")]
	internal string Method { get; }

	[JsonInclude]
	[JsonPropertyName("params")]
	public object Parameters { get; }

	public NotificationMessage(string method, object parameters)
	{
		Method = method;
		Parameters = parameters;
	}
}
