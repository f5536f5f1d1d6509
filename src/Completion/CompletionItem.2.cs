using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.Completion;

/// <summary>
/// Mirrors an LSP completion item; optional fields are nullable so "not sent" differs from false or
/// empty.
/// </summary>
public class CompletionItem
{
    /// <summary>
    /// Leaves TextEditV2, AdditionalTextEditsV2 and ImageSource unset; use the constructor taking
    /// imageSource.
    /// </summary>
    [Obsolete]
    public CompletionItem(
        string label,
        string labelDetail,
        string labelDescription,
        CompletionItemKind? kind,
        ImmutableArray<CompletionItemTag> tags,
        string detail,
        string documentation,
        bool? preselect,
        string insertText,
        InsertTextFormat? insertTextFormat,
        InsertTextMode? insertTextMode,
        TextEdit? textEdit,
        ImmutableArray<TextEdit>? additionalTextEdits,
        ImmutableArray<string>? commitCharacters,
        string sortText,
        string filterText)
    {
        Label = label;
        LabelDetail = labelDetail;
        LabelDescription = labelDescription;
        Kind = kind;
        Tags = tags;
        Detail = detail;
        Documentation = documentation;
        Preselect = preselect;
        InsertText = insertText;
        InsertTextFormat = insertTextFormat;
        InsertTextMode = insertTextMode;
        TextEdit = textEdit;
        AdditionalTextEdits = additionalTextEdits;
        CommitCharacters = commitCharacters;
        SortText = sortText;
        FilterText = filterText;
        ImageSource = null;
    }
    
    /// <summary>
    /// Leaves ImageSource null; prefer the overload taking imageSource.
    /// </summary>
    [Obsolete]
    public CompletionItem(
        string label,
        string labelDetail,
        string labelDescription,
        CompletionItemKind? kind,
        ImmutableArray<CompletionItemTag> tags,
        string detail,
        string documentation,
        bool? preselect,
        string insertText,
        InsertTextFormat? insertTextFormat,
        InsertTextMode? insertTextMode,
        TextEdit? textEdit,
        ImmutableArray<TextEdit>? additionalTextEdits,
        ImmutableArray<string>? commitCharacters,
        string sortText,
        string filterText,
        TextEditV2? textEditV2,
        ImmutableArray<TextEditV2>? additionalTextEditsV2)
    {
        Label = label;
        LabelDetail = labelDetail;
        LabelDescription = labelDescription;
        Kind = kind;
        Tags = tags;
        Detail = detail;
        Documentation = documentation;
        Preselect = preselect;
        InsertText = insertText;
        InsertTextFormat = insertTextFormat;
        InsertTextMode = insertTextMode;
        TextEdit = textEdit;
        AdditionalTextEdits = additionalTextEdits;
        CommitCharacters = commitCharacters;
        SortText = sortText;
        FilterText = filterText;
        TextEditV2 = textEditV2;
        AdditionalTextEditsV2 = additionalTextEditsV2;
        ImageSource = null;
    }

    /// <param name="imageSource">Имя файла источника изображения.</param>
    public CompletionItem(
        string label,
        string labelDetail,
        string labelDescription,
        CompletionItemKind? kind,
        ImmutableArray<CompletionItemTag> tags,
        string detail,
        string documentation,
        bool? preselect,
        string insertText,
        InsertTextFormat? insertTextFormat,
        InsertTextMode? insertTextMode,
        TextEdit? textEdit,
        ImmutableArray<TextEdit>? additionalTextEdits,
        ImmutableArray<string>? commitCharacters,
        string sortText,
        string filterText,
        TextEditV2? textEditV2,
        ImmutableArray<TextEditV2>? additionalTextEditsV2,
        string imageSource)
    {
        Label = label;
        LabelDetail = labelDetail;
        LabelDescription = labelDescription;
        ImageSource = imageSource;
        Kind = kind;
        Tags = tags;
        Detail = detail;
        Documentation = documentation;
        Preselect = preselect;
        InsertText = insertText;
        InsertTextFormat = insertTextFormat;
        InsertTextMode = insertTextMode;
        TextEdit = textEdit;
        AdditionalTextEdits = additionalTextEdits;
        CommitCharacters = commitCharacters;
        SortText = sortText;
        FilterText = filterText;
        TextEditV2 = textEditV2;
        AdditionalTextEditsV2 = additionalTextEditsV2;
    }

    // На стороне Agent-а к каждому такого рода Field-у будет применен DisplayText=Label
    public string Label { get; }

    public string LabelDetail { get; }

    public string LabelDescription { get; }
    
    /// <summary>Имя PNG-файла с точно определенным размером 40x40, для которого хэндлер конечного агента мог бы определить DataTemplate
    /// с соответствующей ImageSource-прокладкой, например ukStructVariant.png.
    /// </summary>
    public string? ImageSource { get; }

    /// <summary>
    /// Kept only so older agents still get an icon hint; newer ones read ImageSource.
    /// </summary>
    [Obsolete("Тип элемента, используемый только для определения конкретного изображения, больше не поддерживается. Следует сразу использовать передачу ImageSource")]
    public CompletionItemKind? Kind { get; }

    public ImmutableArray<CompletionItemTag> Tags { get; }

    public string Detail { get; }

    public string Documentation { get; }

    public bool? Preselect { get; }
    
    /// <summary>Текст для вставки</summary>
    /// <remarks>Используется SetValueAtCaret</remarks>
    public string InsertText { get; }
    
    public InsertTextFormat? InsertTextFormat { get; }

    public InsertTextMode? InsertTextMode { get; }

    /// <summary>
    /// Superseded by TextEditV2, which carries full ranges.
    /// </summary>
    [Obsolete("Следует использовать ")]
    public TextEdit? TextEdit { get; }
    
    /// <summary>
    /// When set, the edit range takes precedence over inserting InsertText at the caret.
    /// </summary>
    public TextEditV2? TextEditV2 { get; }

    [Obsolete("Следует использовать AdditionalTextEditsV2")]
    public ImmutableArray<TextEdit>? AdditionalTextEdits { get; }
    
    /// <summary>
    /// Extra edits applied with the main one, for example to add declarations elsewhere; they must
    /// not overlap it.
    /// </summary>
    public ImmutableArray<TextEditV2>? AdditionalTextEditsV2 { get; }
    
    /// <summary>
    /// An optional set of characters that when pressed while this completion is active will accept it first and
    /// then type that character. <b>Note</b> that all commit characters should have `length=1` and that superfluous
    /// characters will be ignored.
    /// </summary>
    public ImmutableArray<string>? CommitCharacters { get; }

    /// <summary>
    /// Ключ сортировки
    /// </summary>
    public string SortText { get; }

    /// <summary>
    /// Фильтр сравнения
    ///
    /// Свойство Label как фильтр бесполезен и только мешает. На стороне клиента, в случает если Item содержит два
    /// resolvable-компонента, то только один из них в фильтр проходит, т.е. только первый компонент (например окно
    /// получает заголовок insert_text вместо ожидаемого First : BOOL)
    /// </summary>
    public string FilterText { get; }
}
