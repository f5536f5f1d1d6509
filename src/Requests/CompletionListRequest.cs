using LanguageServerProxy.Messages.Completion;
using LanguageServerProxy.Messages.Responses;

namespace LanguageServerProxy.Messages.Requests;

/// <summary>
/// Запрос на получение подсказок кода.
/// </summary>
public sealed class CompletionListRequest : Request<CompletionListResponse>, ILanguageServerMessage
{
	/// <summary>
	/// Смещение от начала файла до позиции курсора.
	/// </summary>
	public uint Offset { get; init; }

	/// <summary>
	/// Номер строки, на которой расположен курсор, начиная с 0.
	/// </summary>
	public uint LineNumber { get; init; }

	/// <summary>
	/// Последний символ, который находится перед курсором, символ "|" в примере: "print.|".
	/// </summary>
	public char LastCharacterBeforeCaret { get; init; }

	/// <summary>
	/// Документ, для которого производится запрос на получения подсказок.
	/// </summary>
	public DocumentIdentifier Identifier { get; init; }
}
