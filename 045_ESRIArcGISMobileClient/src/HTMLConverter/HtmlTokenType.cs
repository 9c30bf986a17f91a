namespace HTMLConverter
{
  /// <summary>
  /// Types of HTML tokens
  /// </summary>
  internal enum HtmlTokenType
  {
    /// <summary>
    /// Lexer token kinds. EOF marks the end of input.
    /// </summary>
    OpeningTagStart,
    ClosingTagStart,
    TagEnd,
    EmptyTagEnd,
    EqualSign,
    Name,
    Atom,
    Text,
    Comment,
    EOF,
  }
}
