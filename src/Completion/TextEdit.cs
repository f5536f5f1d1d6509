namespace LanguageServerProxy.Messages.Completion;

/// <summary>В V1 используется new SemVerUpdater("1.5.0", editText => editText.Replace('~', ' '))</summary>
[Obsolete("Следует использовать TextEditV2")]
public readonly struct TextEdit(
	uint startPositionLine,
	uint endPositionLine,
	uint startPositionCharacter,
	uint endPositionCharacter,
	string newText)
{
	public uint StartPositionLine { get; } = startPositionLine;

	public uint EndPositionLine { get; } = endPositionLine;

	public uint StartPositionCharacter { get; } = startPositionCharacter;

	public uint EndPositionCharacter { get; } = endPositionCharacter;

	public string NewText { get; } = newText;
}
