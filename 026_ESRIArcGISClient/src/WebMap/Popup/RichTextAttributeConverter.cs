/*
 * Converts an HTML-like attribute template into Paragraph content made of text, hyperlinks and
 * line breaks. Convert first fills the template through LabelAttributeConverter.GetAttributeString
 * and restores tag placeholders. It then splits the text at a fixed set of tags and walks the
 * pieces in order, keeping list, link and line-break state across them. Tags change that state or
 * add breaks. Text pieces become Runs, or Hyperlinks while an anchor is open. The InlineCollection
 * attached property then puts the result into a Paragraph, replacing its inlines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Documents;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class RichTextAttributeConverter : IValueConverter
    {
        /// <summary>
        /// Each alternative is a capturing group, so Regex.Split returns the matched tags as their
        /// own pieces between the text pieces. "a&lt;b&gt;c&lt;/b&gt;" splits into "a",
        /// "&lt;b&gt;", "c", "&lt;/b&gt;" and "". Tags not listed here stay inside text pieces and
        /// are stripped later.
        /// </summary>
        private static string htmlLineBreakRegex = @"(<br */>)|(\[br */\])|(</?p.*?>)|(</?div.*?>)|(</?span.*?>)|(</?b>)|(</?i>)|(</?ul>)|(</?ol>)|(</?li>)|(</?a.*?>)|(<img.*?/>)";
        private static string htmlStripperRegex = @"<(.|\n)*?>";

        public static readonly DependencyProperty InlineCollectionProperty =
            DependencyProperty.RegisterAttached("InlineCollection", typeof(IEnumerable<Inline>), typeof(RichTextAttributeConverter),
            new PropertyMetadata(new PropertyChangedCallback(OnInlineCollectionPropertyChanged)));

        

        #region IValueConverter Members


        public string LookupField { get; set; }

        public FieldDomainCollection FieldDomainCollection { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is IDictionary<string, object>)
            {
                value = LabelAttributeConverter.GetAttributeString(value as IDictionary<string, object>, parameter as string, FieldDomainCollection, LookupField);

                if (value is string && !string.IsNullOrEmpty(value as string))
                {
                    // Placeholders are replaced after GetAttributeString has decoded entities, so
                    // they yield real tags that the split below recognises.
                    value = (value as string).Replace("$START_TAG$", "<").Replace("$END_TAG$", ">");
                }
            }
            
            if (value is string)
            {
                // use inline instead of run so we can create a mix of link and text
                List<Inline> inlineCollection = new List<Inline>();

                bool inList = false;
                bool inUnorderedList = false;
                bool inOrderedList = false;
                // building up <a> tag markup

                string tagBuilder = "";
                // Counts the breaks written since the last text piece. WriteLineBreak stops adding
                // breaks at two, so empty paragraphs cannot stack up blank lines.
                int lineBreakCount = 0;

                // break everything into lines.... encase in the right inlines.
                string[] htmlLines = Regex.Split(value as string, htmlLineBreakRegex, RegexOptions.IgnoreCase | RegexOptions.ECMAScript);

                foreach (string htmlLine in htmlLines)
                {
                    // Just bounce nothing blank or whitespace.
                    if (!string.IsNullOrWhiteSpace(htmlLine))
                    {
                        //  Lower case the html just for grins
                        string lowerHtmlLine = htmlLine.ToLower();
                        // Lower-casing lets tag names match in any case; the original htmlLine is
                        // kept for the link target and the displayed text.
                        if (IsHtmlTag(lowerHtmlLine)) //! If it is a tag, we do different stuff.
                        {
                            switch (lowerHtmlLine)
                            {
                                case "</div>":
                                case "</p>":
                                case "<br/>":
                                case "<br />":
                                case "<br>":
                                    // Inside a list these tags add no break; list items get their
                                    // breaks from </li>.
                                    if (!inUnorderedList && !inOrderedList)
                                    {
                                        WriteLineBreak(inlineCollection, ref lineBreakCount);
                                    }
                                    break;
                                case "<bold>":
                                case "<b>":
                                    break;
                                case "</bold>":
                                case "</b>":
                                    break;
                                // A list starts on a new line, but the break is skipped if nothing
                                // has been written yet.
                                case "<ul>":
                                    WriteLineBreak(inlineCollection, ref lineBreakCount);
                                    inUnorderedList = true;
                                    break;
                                case "</ul>":
                                    inUnorderedList = false;
                                    break;
                                case "<ol>":
                                    WriteLineBreak(inlineCollection, ref lineBreakCount);
                                    inOrderedList = true;
                                    break;
                                case "</ol>":
                                    inOrderedList = false;
                                    break;
                                case "<li>":
                                    inList = true;
                                    break;
                                case "</li>":
                                    inList = false;
                                    WriteLineBreak(inlineCollection, ref lineBreakCount);
                                    break;
                                // Closing the anchor clears the target, so any text after it is
                                // plain again.
                                case "</a>":
                                    tagBuilder = "";

                                    break;
                            }
                        }

                        // Opening paragraph tags fall through the switch and are handled here,
                        // including ones with attributes such as <p style=...>.
                        if (lowerHtmlLine == "<p>" || (lowerHtmlLine.StartsWith("<p ") && lowerHtmlLine.EndsWith(">")))
                        {
                            if (!inOrderedList && !inUnorderedList)
                            {
                                WriteLineBreak(inlineCollection, ref lineBreakCount);
                            }
                        }

                        if (lowerHtmlLine.StartsWith("<a ") && lowerHtmlLine.Contains("href="))
                        {
                            // Single quotes are chosen only when href=' appears; otherwise double
                            // quotes are assumed. The offset 6 is the length of href= plus the
                            // quote. For <a href="x">, IndexOf returns 3, so the target starts at
                            // 9 and ends before the next quote.
                            char delimiter = lowerHtmlLine.Contains("href='") ? '\'' : '"';
                            int hrefBegin = lowerHtmlLine.IndexOf("href=" + delimiter) + 6;
                            // If the quoted form is missing, IndexOf gives -1, hrefBegin becomes
                            // 5, and the target is left empty.
                            int hrefEnd = hrefBegin < 6 ? -1 : lowerHtmlLine.IndexOf(delimiter + "", hrefBegin);
                            tagBuilder = hrefEnd >= 0 ? htmlLine.Substring(hrefBegin, hrefEnd - hrefBegin) : "";
                        }

                        // strip out tags and white space from string
                        string plainText = Regex.Replace(htmlLine, htmlStripperRegex, string.Empty);
                        // Tag pieces strip to nothing and fail the whitespace test, so only real
                        // text produces inlines. Runs of two or more spaces collapse to one.
                        Regex replaceMulipleSpaces = new Regex("[ ]{2,}", RegexOptions.None);
                        if (!string.IsNullOrWhiteSpace(plainText))
                        {
                            plainText = replaceMulipleSpaces.Replace(plainText, " ");
                            plainText = plainText.Replace("&quot;", "\"");
                            plainText = plainText.Replace("&nbsp;", " ");
                            plainText = plainText.Replace("&lt;", "<");
                            plainText = plainText.Replace("&gt;", ">");
                            plainText = plainText.Replace("&apos;", "'");
                            // &amp; is decoded last, so "&amp;lt;" becomes "&lt;" rather than "<".
                            plainText = plainText.Replace("&amp;", "&");

                            if (inUnorderedList)
                            {
                                if (inList)
                                {
                                    inList = false;
                                }
                            }
                            if (inOrderedList)
                            {
                                if (inList)
                                {
                                    inList = false;
                                }
                            }

                            // add hyperlink
                            if (!string.IsNullOrEmpty(tagBuilder))
                            {
                                // Every text piece between <a ...> and </a> becomes its own
                                // Hyperlink with TargetName _blank. A relative or malformed target
                                // makes the Uri constructor throw, and the text is then shown as a
                                // plain Run.
                                try
                                {
                                    // encase in hyperlink
                                    Uri uri = new Uri(tagBuilder, UriKind.Absolute);
                                    Hyperlink hyperlink = new Hyperlink();
                                    hyperlink.TargetName = "_blank";
                                    hyperlink.NavigateUri = uri;
                                    hyperlink.Inlines.Add(new Run() { Text = plainText });
                                    inlineCollection.Add(hyperlink);

                                }
                                catch
                                {
                                    // if we fail, still display the plainText
                                    inlineCollection.Add(new Run() { Text = plainText });
                                }
                            }
                            else
                            {
                                inlineCollection.Add(new Run() { Text = plainText });
                            }

                            // reset line count... there is plain text on this line so we need to 
                            // start over building up the line breaks
                            lineBreakCount = 0;
                        }
                    }
                } // end of foreach

                return inlineCollection;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// Adds a LineBreak only when something has already been written and fewer than two breaks
        /// follow the last text. For "&lt;p&gt;a&lt;/p&gt;&lt;p&gt;&lt;/p&gt;&lt;p&gt;&lt;/p&gt;b",
        /// the first &lt;p&gt; adds nothing. Then &lt;/p&gt; and the next &lt;p&gt; add one break
        /// each, later tags add none, and b resets the count.
        /// </summary>
        private static void WriteLineBreak(List<Inline> inline_collection, ref int line_break_counter)
        {
            if (inline_collection.Count == 0)
            {
                return;
            }

            if (line_break_counter < 2)
            {
                inline_collection.Add(new LineBreak());
                line_break_counter = line_break_counter + 1;
            }
        }

        /// <summary>
        /// Any piece that starts with '&lt;' and ends with '&gt;' counts as a tag, whether or not
        /// its name is handled.
        /// </summary>
        private static bool IsHtmlTag(string str)
        {
            return (str.StartsWith("<") && str.EndsWith(">"));
        }

        #region Attached Properties

        /// <summary>
        /// Gets the inlines to be assigned so Paragraph objects
        /// can be bound.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static IEnumerable<Inline> GetInlineCollection(DependencyObject obj)
        {
            return (IEnumerable<Inline>)obj.GetValue(InlineCollectionProperty);
        }

        /// <summary>
        /// Sets the Inline to be assigned to a Paragraph.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="value"></param>
        public static void SetInlineCollection(DependencyObject obj, IEnumerable<Inline> value)
        {
            obj.SetValue(InlineCollectionProperty, value);
        }

        /// <summary>
        /// main DependencyProperty InlineCollection.PropertyChangedCallback that will handle the bindings.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnInlineCollectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // We fetch the objects, and override any existing Text or Inline collection.

            Paragraph owner = d as Paragraph;
            IEnumerable<Inline> ic = e.NewValue as IEnumerable<Inline>;

            // Only Paragraph targets are filled; on other elements the property value is stored
            // but nothing is built from it.
            if (owner != null)
            {
                owner.Inlines.Clear();

                if (ic != null)
                {
                    foreach (Inline i in ic)
                    {
                        owner.Inlines.Add(i);
                    }
                }
            }
        }

        #endregion // Attached Properties
    }
}
