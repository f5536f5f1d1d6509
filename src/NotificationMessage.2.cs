using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages;

/// <summary>
/// JSON-RPC notification; it has no id, so no response is expected.
/// </summary>
public class NotificationMessage : ILanguageServerMessage
{
	public NotificationMessage(string method, object parameters)
	{
		Method     = method;
		Parameters = parameters;
	}
	
	/// <summary>
	/// JsonInclude is needed because the members are internal; without it System.Text.Json would
	/// skip them.
	/// </summary>
	[JsonInclude]
	[JsonPropertyName("method")]
	internal string Method { get; }
	
	[JsonInclude]
	[JsonPropertyName("params")]
	internal object Parameters { get; }
	
	/// <summary>
	/// Always serialized as "2.0"; JSON-RPC peers reject messages without this version field.
	/// </summary>
	[JsonInclude]
	[JsonPropertyName("jsonrpc")]
	internal readonly string JsonRpcVersion = "2.0";
}
