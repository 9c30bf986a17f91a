/*
 * Scans the HTML once with a regular expression and writes XAML as it goes. It keeps only whether
 * a Paragraph is open and how deeply bold and italic tags are nested. Each piece of text is
 * decoded, has its whitespace collapsed and is escaped into a Run carrying the current weight and
 * style; null input yields an empty root element.
 */
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace HTMLConverter
{
    /// <summary>
    /// Turns the HTML of a description (groups and items of the sharing site) into XAML text for
    /// a FlowDocument (or a Section): block tags (p, div, br, li, headings) start paragraphs, b/strong
    /// and i/em become bold and italic runs; other tags are dropped and entities decoded.
    /// </summary>
    internal static class HtmlToXamlConverter
    {
        private const string _xamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        /// <summary>
        /// The alternatives, in order, are a comment, a tag (group 1 is the closing slash, group 2
        /// the name, group 3 a self-closing slash), a run of text, or a lone '&lt;' that starts no
        /// tag, which is then handled as text.
        /// </summary>
        private static readonly Regex _tokens = new Regex(@"<!--.*?-->|<(/?)([a-zA-Z0-9]+)[^>]*?(/?)>|[^<]+|<", RegexOptions.Singleline);

        public static string ConvertHtmlToXaml(string htmlString, bool asFlowDocument)
        {
            string root = asFlowDocument ? "FlowDocument" : "Section";
            StringBuilder xaml = new StringBuilder();
            xaml.Append('<').Append(root).Append(" xmlns=\"").Append(_xamlNamespace).Append("\">");

            bool paragraphOpen = false;
            // Counters rather than flags, so nesting works: in "<b><b>x</b>y</b>" the y stays
            // bold.
            int bold = 0, italic = 0;
            foreach (Match token in _tokens.Matches(htmlString ?? string.Empty))
            {
                string value = token.Value;
                if (value.StartsWith("<!--"))
                    continue;
                if (token.Groups[2].Success)
                {
                    string tag = token.Groups[2].Value.ToLowerInvariant();
                    bool closing = token.Groups[1].Value == "/";
                    switch (tag)
                    {
                        case "b":
                        case "strong":
                            // Clamped at zero so a stray closing tag cannot drive the count
                            // negative and stop a later opening tag from turning bold on.
                            bold = closing ? System.Math.Max(0, bold - 1) : bold + 1;
                            break;
                        case "i":
                        case "em":
                            italic = closing ? System.Math.Max(0, italic - 1) : italic + 1;
                            break;
                        case "br":
                            // A br before any text has no paragraph to break and is dropped.
                            if (paragraphOpen)
                                xaml.Append("<LineBreak />");
                            break;
                        case "p":
                        case "div":
                        case "li":
                        case "h1":
                        case "h2":
                        case "h3":
                        case "h4":
                        case "tr":
                            // Opening and closing block tags both end the current paragraph, and
                            // the next text starts a new one, so "<p>a</p><p>b</p>" gives two
                            // paragraphs.
                            if (paragraphOpen)
                            {
                                xaml.Append("</Paragraph>");
                                paragraphOpen = false;
                            }
                            break;
                    }
                    // Tags not listed above are dropped, but their inner text is kept.
                    continue;
                }

                string text = WebUtility.HtmlDecode(value);
                // Whitespace-only text between tags opens no paragraph.
                if (text.Trim().Length == 0)
                    continue;
                if (!paragraphOpen)
                {
                    xaml.Append("<Paragraph>");
                    paragraphOpen = true;
                }
                xaml.Append("<Run");
                if (bold > 0)
                    xaml.Append(" FontWeight=\"Bold\"");
                if (italic > 0)
                    xaml.Append(" FontStyle=\"Italic\"");
                // For example, "a &amp;  b" decodes to "a &  b", collapses to "a & b" and is
                // escaped back to "a &amp; b", so the XAML stays well-formed.
                xaml.Append('>').Append(SecurityElementEscape(Regex.Replace(text, @"\s+", " "))).Append("</Run>");
            }
            if (paragraphOpen)
                xaml.Append("</Paragraph>");
            xaml.Append("</").Append(root).Append('>');
            return xaml.ToString();
        }

        private static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }
    }
}
