namespace LanguageServerProxy.Messages.OnlineMode;

/// <summary>
/// UriPath, Range and Disambiguator together identify one variable; Disambiguator separates
/// variables sharing a path and range.
/// </summary>
public readonly struct VariableIdentifier(string uriPath, Range? range, string disambiguator)
{
    /// <summary>
    /// Путь Uri до pou, в которой инициализирована переменная онлайн-режима. 
    /// </summary>
    public string UriPath { get; } = uriPath;
    
    /// <summary>
    /// Объявление переменной.
    /// </summary>
    public Range? Range { get;} = range;
    
    /// <summary>
    /// Уточнитель уникальности
    /// </summary>
    public string Disambiguator { get; } = disambiguator;
}
