/*
 * Describes one autocompletion entry and its text edits as immutable objects whose values are
 * fixed at construction. The primary constructor takes every value, including the image source.
 * The two obsolete overloads forward to it and pass null for the parameters they lack, so the
 * shorter one also leaves out the range-based edits. TextEdit locates replaced text by separate
 * line and column numbers, while TextEditV2 carries ranges. An item can hold both kinds side by
 * side, and nothing here chooses between them or checks that they agree. The enums below supply
 * numeric codes that start at 1.
 */
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.Completion
{
    /// <summary>
    /// Completion Item, из которого формируется список элементов автоподстановки
    /// Mirrors an LSP completion item; optional fields are nullable so "not sent" differs from false or
    /// empty.
    /// </summary>
    /// <param name="Label">Текст, помещаемый в список автоподстановки.</param>
    /// <param name="LabelDetail">(опционально) Текст, добавляемый справа от основного</param>
    /// <param name="LabelDescription">(опционально) Текст, добавляемый под основным</param>
    /// <param name="Kind">Тип элемента, используемый только для определения конкретного изображения, больше не поддерживается. Следует сразу использовать передачу ImageSource</param>
    /// <param name="Tags">Переключатели отображения. Пока только Deprecated, по нему у текста обводка</param>
    /// <param name="Detail">(опционально) Текст, добавляемый в окно описания элемента</param>
    /// <param name="Documentation">(опционально) Текст из документации</param>
    /// <param name="Preselect">(опционально) Если истина - этот элемент будет выделен по умолчанию</param>
    /// <param name="InsertText">(опционально) Вставляемый текст. Если не указан - вместо него используется <see cref="Label"/></param>
    /// <param name="InsertTextFormat">(опционально) Формат вставляемого текста. Не поддерживаем пока.</param>
    /// <param name="InsertTextMode">(опционально) Отношение отступов у многострочного текста. Пока поддерживается только AdjustIdentation.</param>
    /// <param name="TextEdit">Если установлено, будет редактироваться текст вместо отображаемого в <see cref="Label"/></param>
    /// <param name="AdditionalTextEdits">При вставке или редактировании дополнительные элементы будут отредактированы вместе.</param>
    /// <param name="CommitCharacters">Если установлено, это символы, при вызове которых текст примется (например скобки при вставке функции), если он выделен</param>
    /// <param name="SortText">(опционально) Строка, по которой следует сортировать. Иначе сортировка идет по <see cref="Label"/></param>
    /// <param name="FilterText">(опционально) Строка, по которой будет идти фильтрация, имеет вес выше <see cref="SortText"/>, чем <see cref="Label"/></param>
    /// <param name="TextEditV2">Если установлено, будет редактироваться текст вместо отображаемого в <see cref="Label"/>. Диапазон вместо позиций.</param>
    /// <param name="AdditionalTextEditsV2">При вставке или редактировании дополнительные элементы будут отредактированы вместе. Диапазоны вместо позиций</param>   
    /// <param name="imageSource">Имя файла источника изображения.</param>
    public class CompletionItem(
        string label, 
        string? labelDetail,
        string? labelDescription,
        CompletionItemKind? kind,
        ImmutableArray<CompletionItemTag> tags,
        string? detail,
        string? documentation,
        bool? preselect,
        string? insertText,
        InsertTextFormat? insertTextFormat,
        InsertTextMode? insertTextMode,
        TextEdit? textEdit,
        
        ImmutableArray<TextEdit>? additionalTextEdits,
        ImmutableArray<string>? commitCharacters,
        string? sortText,
        string? filterText,
        TextEditV2? textEditV2,
        ImmutableArray<TextEditV2>? additionalTextEditsV2,
        string? imageSource)
    {
        /// <summary>
        /// Перегрузка без <see cref="ImageSource"/>
        /// Leaves ImageSource null; prefer the overload taking imageSource.
        /// </summary>
        [Obsolete]
        public CompletionItem(
            string label,
            string? labelDetail,
            string? labelDescription, 
            CompletionItemKind? kind,
            ImmutableArray<CompletionItemTag> tags, 
            string? detail,
            string? documentation,
            bool? preselect,
            string? insertText,
            InsertTextFormat? insertTextFormat,
            InsertTextMode? insertTextMode, 
            TextEdit? textEdit,
            ImmutableArray<TextEdit>? additionalTextEdits, 
            ImmutableArray<string>? commitCharacters,
            string? sortText, 
            string? filterText,
            TextEditV2? textEditV2,
            ImmutableArray<TextEditV2>? additionalTextEditsV2)
            : this(
                label, labelDetail, labelDescription, kind, tags, detail,
                documentation, preselect, insertText, insertTextFormat, insertTextMode,
                textEdit, additionalTextEdits, commitCharacters, sortText, filterText,
                textEditV2, additionalTextEditsV2, null
                )
        {
            
        }
        /// <summary>
        /// Перегрузка без <see cref="TextEditV2"/>, <see cref="AdditionalTextEditsV2"/> и <see cref="ImageSource"/>
        /// Leaves TextEditV2, AdditionalTextEditsV2 and ImageSource unset; use the constructor taking
        /// imageSource.
        /// </summary>
        [Obsolete]
        public CompletionItem(
            string label,
            string? labelDetail,
            string? labelDescription,
            CompletionItemKind? kind,
            ImmutableArray<CompletionItemTag> tags,
            string? detail,
            string? documentation,
            bool? preselect,
            string? insertText,
            InsertTextFormat? insertTextFormat,
            InsertTextMode? insertTextMode,
            TextEdit? textEdit,
            ImmutableArray<TextEdit>? additionalTextEdits,
            ImmutableArray<string>? commitCharacters,
            string? sortText,
            string? filterText
            )
            : this(
                label, labelDetail, labelDescription, kind, tags, detail,
                documentation, preselect, insertText, insertTextFormat, insertTextMode,
                textEdit, additionalTextEdits, commitCharacters, sortText, filterText,
                null, null, null
            )
        {
            
        }

        // На стороне Agent-а к каждому такого рода Field-у будет применен DisplayText=Label
        /// <summary>
        /// Текст, помещаемый в список автоподстановки.
        /// </summary>
        public string Label { get; } = label;

        /// <summary>
        /// Текст, добавляемый справа от основного.
        /// </summary>
        public string? LabelDetail { get; } = labelDetail;

        /// <summary>
        /// Текст, добавляемый под основным
        /// </summary>
        public string? LabelDescription { get; } = labelDescription;

        /// <summary>
        /// Ссылка на изображение которое должно быть показано в подсказках
        /// </summary>
        /// <remarks>Имя PNG-файла с точно определенным размером 40x40, для которого хэндлер конечного агента мог бы определить DataTemplate
        /// с соответствующей ImageSource-прокладкой, например ukStructVariant.png.
        /// </remarks>
        public string? ImageSource { get; } = imageSource;
        
        /// <summary>
        /// Тип элемента, используемый только для определения конкретного изображения, больше не поддерживается. Следует сразу использовать передачу
        /// <seealso cref="ImageSource"/>
        /// Kept only so older agents still get an icon hint; newer ones read ImageSource.
        /// </summary>        
        [Obsolete("Тип элемента, используемый только для определения конкретного изображения, больше не поддерживается. Следует сразу использовать передачу ImageSource")]
        public CompletionItemKind? Kind { get; } = kind;

        /// <summary>
        /// Переключатели отображения. Пока только Deprecated, по нему у текста обводка
        /// </summary>
        public ImmutableArray<CompletionItemTag> Tags { get; } = tags;

        /// <summary>
        /// Текст, добавляемый в окно описания элемента
        /// </summary>
        public string? Detail { get; } = detail;

        /// <summary>
        /// Текст из документации
        /// </summary>
        public string? Documentation { get; } = documentation;

        /// <summary>
        /// Если истина - этот элемент будет выделен по умолчанию
        /// </summary>
        public bool? Preselect { get; } = preselect;

        /// <summary>
        /// Вставляемый текст. Если не указан - вместо него используется <see cref="Label"/>
        /// </summary>
        /// <remarks>Используется SetValueAtCaret</remarks>
        public string? InsertText { get; } = insertText;

        /// <summary>
        /// Формат вставляемого текста. Не поддерживаем пока.
        /// </summary>
        public InsertTextFormat? InsertTextFormat { get; } = insertTextFormat;

        /// <summary>
        /// Отношение отступов у многострочного текста. Пока поддерживается только AdjustIdentation.
        /// </summary>
        public InsertTextMode? InsertTextMode { get; } = insertTextMode;

        /// <summary>
        /// Если установлено, будет редактироваться текст вместо отображаемого в <see cref="Label"/>
        /// Superseded by TextEditV2, which carries full ranges.
        /// </summary>
        [Obsolete("Следует использовать ")]
        public TextEdit? TextEdit { get; } = textEdit;
        
        /// <summary>
        /// Если установлено, будет редактироваться текст вместо отображаемого в <see cref="Label"/>. Диапазон вместо позиций.
        /// When set, the edit range takes precedence over inserting InsertText at the caret.
        /// </summary>
        public TextEditV2? TextEditV2 { get; } = textEditV2;

        /// <summary>
        /// При вставке или редактировании дополнительные элементы будут отредактированы вместе.
        /// </summary>
        [Obsolete("Следует использовать AdditionalTextEditsV2")]
        public ImmutableArray<TextEdit>? AdditionalTextEdits { get; } = additionalTextEdits;
        
        /// <summary>
        /// При вставке или редактировании дополнительные элементы будут отредактированы вместе. Диапазоны вместо позиций
        /// Extra edits applied with the main one, for example to add declarations elsewhere; they must
        /// not overlap it.
        /// </summary>
        public ImmutableArray<TextEditV2>? AdditionalTextEditsV2 { get; } = additionalTextEditsV2;

        /// <summary>
        /// Если установлено, это символы, при вызове которых текст примется (например скобки при вставке функции), если он выделен
        /// An optional set of characters that when pressed while this completion is active will accept it first and
        /// then type that character. <b>Note</b> that all commit characters should have `length=1` and that superfluous
        /// characters will be ignored.
        /// </summary>
        public ImmutableArray<string>? CommitCharacters { get; } = commitCharacters;

        /// <summary>
        /// Ключ сортировки
        /// Строка, по которой следует сортировать. Иначе сортировка идет по <see cref="Label"/>
        /// </summary>
        public string? SortText { get; } = sortText;

        /// <summary>
        /// Фильтр сравнения
        /// Строка, по которой будет идти фильтрация, имеет вес выше <see cref="SortText"/>, чем <see cref="Label"/>
        ///
        /// Свойство Label как фильтр бесполезен и только мешает. На стороне клиента, в случает если Item содержит два
        /// resolvable-компонента, то только один из них в фильтр проходит, т.е. только первый компонент (например окно
        /// получает заголовок insert_text вместо ожидаемого First : BOOL)
        /// </summary>
        public string? FilterText { get; } = filterText;
    }
    

    /// <summary>
    /// Содержит информацию для замены текста
    /// </summary>
    /// <remarks>В V1 используется new SemVerUpdater("1.5.0", editText => editText.Replace('~', ' '))</remarks>
    [Obsolete("Следует использовать TextEditV2")]
    public readonly struct TextEdit(
        uint startPositionLine, 
        uint endPositionLine, 
        uint startPositionCharacter, 
        uint endPositionCharacter, 
        string newText)
    {
        /// <summary>
        /// Начальная линия 
        /// </summary>
        public uint StartPositionLine { get; } = startPositionLine;
        
        /// <summary>
        /// Конечная линия
        /// </summary>
        public uint EndPositionLine { get; } = endPositionLine;
        
        /// <summary>
        /// Начальная колонка
        /// </summary>
        public uint StartPositionCharacter { get; } = startPositionCharacter;
        
        /// <summary>
        /// Конечная колонка
        /// </summary>
        public uint EndPositionCharacter { get; } = endPositionCharacter;
        
        /// <summary>
        /// Текст для вставки
        /// </summary>
        public string NewText { get; } = newText;
    }

    /// <summary>
    /// Содержит информацию для замены текста
    /// Range is a single edit span; InsertRange and ReplaceRange are the alternative pair for insert or
    /// replace modes.
    /// </summary>
    /// <param name="NewText">Текст для вставки</param>
    /// <param name="Range">Диапазон вставки, если null - то вместо диапазона используется позиция курсора</param>
    public readonly struct TextEditV2(string newText, Range? range, Range? insertRange, Range? replaceRange)
    {
        /// <summary>
        /// Текст для вставки
        /// </summary>
        public string NewText { get; } = newText;
        
        /// <summary>
        /// Диапазон вставки, если null - то вместо диапазона используется позиция курсора
        /// </summary>
        public Range? Range { get; } = range;
        
        /// <summary>
        /// Optional range stored next to Range and ReplaceRange; the struct keeps all three exactly
        /// as passed and never checks them against each other or against NewText, and a default
        /// TextEditV2 has all three ranges null and NewText null.
        /// </summary>
        public Range? InsertRange { get; } = insertRange;

        /// <summary>
        /// Optional like InsertRange; a caller may set either, both or neither, and nothing in this
        /// type falls back to Range when it is null.
        /// </summary>
        public Range? ReplaceRange { get; } = replaceRange;

    }

    /// <summary>
    /// Перечень изображений, которые будут использованы в качестве подсказок автоподстановки.
    /// Порядок важен, так как значение уходит числом и транслируется в соответствую
    /// Numeric values match the LSP CompletionItemKind codes, so they must not be renumbered.
    /// </summary>
    public enum CompletionItemKind
    {
        /// <summary>
        /// Numbering starts at 1 and each following member is one greater, so a kind's code is its
        /// position in this list counted from 1; default(CompletionItemKind) is 0 and matches no
        /// member, which is why an item's Kind is nullable and absence is null.
        /// </summary>
        Text = 1, 
        /// <summary>
        /// Method is 2; inserting a member above it would shift its code and every code after it.
        /// </summary>
        Method, 
        Function, 
        Constructor, 
        Field, 
        Variable, 
        /// <summary>
        /// Class is 7.
        /// </summary>
        Class, 
        Interface, 
        Module, 
        /// <summary>
        /// Property is 10.
        /// </summary>
        Property, 
        Unit, 
        Value, 
        /// <summary>
        /// Enum is 13, distinct from EnumMember further down.
        /// </summary>
        Enum, 
        Keyword, 
        /// <summary>
        /// Snippet here is 15 and has no link to InsertTextFormat.Snippet, which is 2.
        /// </summary>
        Snippet, 
        Color, 
        /// <summary>
        /// File is 17.
        /// </summary>
        File, 
        Reference, 
        Folder, 
        /// <summary>
        /// EnumMember is 20.
        /// </summary>
        EnumMember, 
        Constant, 
        Struct, 
        Event, 
        Operator, 
        /// <summary>
        /// TypeParameter is 25, the highest code; a member appended after it would get 26 and leave
        /// every existing code unchanged.
        /// </summary>
        TypeParameter
    }

    /// <summary>
    /// В данный момент только Deprecated - устаревший вызов, с ним отображения будет с зачеркиванием
    /// Value matches the LSP tag code; Deprecated items are usually shown struck through.
    /// </summary>
    public enum CompletionItemTag
    {
        /// <summary>
        /// The only member, with value 1. Tags on CompletionItem is a non-nullable ImmutableArray,
        /// so an item without tags needs an empty array; passing default stores an uninitialized
        /// array, which throws when enumerated.
        /// </summary>
        Deprecated = 1
    }

    /// <summary>
    /// Формат вставки текста, на момент реализации поддерживается только PlainText
    /// Values match LSP; Snippet means InsertText may contain placeholders like $1.
    /// </summary>
    public enum InsertTextFormat
    {
        /// <summary>
        /// Starts at 1 like the other enums in this file, so Snippet is 2; an item's
        /// InsertTextFormat is nullable, and null rather than 0 marks it as unset.
        /// </summary>
        PlainText = 1,
        /// <summary>
        /// Value 2; choosing it changes nothing else in the item, and InsertText is stored as given
        /// either way.
        /// </summary>
        Snippet
    }

    /// <summary>
    /// В данный момент поддерживается только AdjustIdentation, у которого корректируется отступ на первую линию
    /// Values match LSP; AdjustIndentation re-indents multi-line inserts to the current line.
    /// </summary>
    public enum InsertTextMode
    {
        /// <summary>
        /// AsIs is 1 and AdjustIndentation is 2; 0 names no member, and an item's InsertTextMode is
        /// nullable for the unset case.
        /// </summary>
        AsIs = 1,
        AdjustIndentation
    }
}
