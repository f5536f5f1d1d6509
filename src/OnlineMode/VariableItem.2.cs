namespace LanguageServerProxy.Messages.OnlineMode;

/// <summary>
/// A node in the online variable tree; null booleans mean the server gave no such flag.
/// </summary>
public sealed class VariableItem(
    VariableIdentifier ident,
    string hash,
    string label,
    string detail,
    bool? children,
    bool? writable,
    bool? readable,
    string value,
    string fixValue)
{
    /// <summary>
    /// Юникальный идентификатор.
    /// </summary>
    public VariableIdentifier Ident { get; } = ident;
    
    /// <summary>
    /// Хэш для запроса значения переменной.
    /// </summary>
    public string Hash { get; } = hash;
    
    /// <summary>
    /// Объявление переменной в навигаторе.
    /// </summary>
    public string Label { get; } = label;
    
    /// <summary>
    /// Детали переменной. Может содержать объявление в исходном коде в формате pou.member.
    /// </summary>
    public string Detail
    {
        get;
    } = detail;

    /// <summary>
    /// True when the variable can be expanded through RequestChildrenVariables.
    /// </summary>
    public bool? Children { get; } = children;

    public bool? Writable { get; } = writable;

    public bool? Readable { get; } = readable;

    public string Value { get; } = value;

    /// <summary>
    /// Value the variable is forced to, separate from the live Value.
    /// </summary>
    public string FixValue { get; } = fixValue;
}
