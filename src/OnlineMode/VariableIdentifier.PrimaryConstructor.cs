namespace LanguageServerProxy.Messages.OnlineMode;

/// <summary>
/// UriPath, Range and Disambiguator together identify one variable; Disambiguator separates
/// variables sharing a path and range.
/// </summary>
public readonly partial struct VariableIdentifier(string uriPath, Range? range, string disambiguator)
{
    /// <summary>
    /// Путь Uri до pou, в которой инициализирована переменная онлайн-режима. 
    /// </summary>
    public string UriPath { get; } = uriPath;
    
    /// <summary>
    /// Объявление переменной.
    /// Because this is a nullable struct, an absent range shows as HasValue false instead of a
    /// default Range at 0:0.
    /// </summary>
    public Range? Range { get;} = range;
    
    /// <summary>
    /// Уточнитель уникальности
    /// </summary>
    public string Disambiguator { get; } = disambiguator;
}
