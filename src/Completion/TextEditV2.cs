namespace LanguageServerProxy.Messages.Completion;

/// <summary>
/// Range is a single edit span; InsertRange and ReplaceRange are the alternative pair for insert or
/// replace modes.
/// </summary>
public readonly struct TextEditV2(string newText, Range? range, Range? insertRange, Range? replaceRange)
{
    public string NewText { get; } = newText;

    public Range? Range { get; } = range;

    public Range? InsertRange { get; } = insertRange;

    public Range? ReplaceRange { get; } = replaceRange;
}
