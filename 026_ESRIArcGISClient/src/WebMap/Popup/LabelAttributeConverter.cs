/*
 * Builds TextBlock content from a feature's attributes and a label template. Convert fills the
 * template through GetAttributeString, which replaces {field} placeholders with attribute values
 * and decodes a few HTML entities. Values are translated through coded domains when a domain is
 * available. CreateInlineCollection then splits the resulting text at break tags into runs and
 * line breaks. The InlineCollection attached property receives that list through a binding and
 * replaces the target TextBlock's inlines with it. RichTextAttributeConverter also calls
 * GetAttributeString, so changes to it affect both converters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class LabelAttributeConverter : IValueConverter
    {
        /// <summary>
        /// Capturing groups make Regex.Split keep each brace and each field name as separate parts.
        /// "Name: {NAME}" splits into "Name: ", "{", "NAME", "}" and "". A field name cannot
        /// contain '}'.
        /// </summary>
        private static string attributeBindingRegex = @"({)([^}]*)(})";
        /// <summary>
        /// Used with IgnoreCase, so &lt;BR&gt; and &lt;Br /&gt; also count as breaks.
        /// </summary>
        private static string htmlLineBreakRegex = @"<br ?/?>";
        private static string htmlStripperRegex = @"<(.|\n)*?>";

        /// <summary>
        /// When attached to a TextBlock, setting this property rebuilds the TextBlock's Inlines; on
        /// other element types it has no effect.
        /// </summary>
        public static readonly DependencyProperty InlineCollectionProperty =
            DependencyProperty.RegisterAttached("InlineCollection", typeof(IEnumerable<Inline>), typeof(LabelAttributeConverter),
            new PropertyMetadata(new PropertyChangedCallback(OnInlineCollectionPropertyChanged)));

        #region IValueConverter Members

        public string LookupField { get; set; }

        public FieldDomainCollection FieldDomainCollection { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A plain string value skips templating and goes straight to inline creation; any
            // other non-dictionary value gives null.
            if (value is IDictionary<string, object>)
            {
                value = GetAttributeString(value as IDictionary<string, object>, parameter as string, FieldDomainCollection, LookupField);
            }
            if (value is string)
            {
                return CreateInlineCollection(value as string);
            }
            return null;
        }

        internal static string GetAttributeString(IDictionary<string, object> dict, string formatter, FieldDomainCollection FieldDomainCollection, string LookupField)
        {
            StringBuilder result = new StringBuilder();

            // A null or empty template gives an empty string, which later becomes an empty inline
            // list.
            if (!string.IsNullOrEmpty(formatter))
            {
                // un-excape the curly brace
                formatter = formatter.Replace(@"\{", "{");

                var formatterParts = Regex.Split(formatter, attributeBindingRegex);
                bool bindingMode = false;
                // A brace switches binding mode on or off. Inside binding mode, a part that names
                // a field is replaced by its value, and a part naming no field is dropped, so
                // "{MISSING}" adds nothing. Outside binding mode, parts are copied as written.
                foreach (string formatterPart in formatterParts)
                {
                    if (formatterPart == @"{")
                        bindingMode = true;
                    else if (formatterPart == @"}")
                        bindingMode = false;
                    else if (bindingMode && dict.ContainsKey(formatterPart))
                    {
                        // need to format the string if we encounter a coded value domain.
                        // fetch the current attribute to compare.
                        // fetch the field coded value domain.
                        // loop over the cvs, get the item for the value.
                        // format resulting object as string.
                        Func<CodedValueSource, bool> nn = null;
                        Func<CodedValueSource, bool> nnn = null;
                        var dummy = dict[formatterPart];
                        // Domain translation only runs for non-null values of fields that have an
                        // entry in FieldDomainCollection.
                        if (dummy != null && FieldDomainCollection != null && FieldDomainCollection.ContainsKey(formatterPart))
                        {
                            var someVar = FieldDomainCollection[formatterPart];
                            if (someVar != null)
                            {
                                if (someVar is DynamicCodedValueSource)
                                {
                                    DynamicCodedValueSource codedValueSource = someVar as DynamicCodedValueSource;
                                    object lookup = null;
                                    // The lookup value picks which group of codes applies to this
                                    // feature; without it the raw value is kept.
                                    if (dict.ContainsKey(LookupField))
                                        lookup = dict[LookupField];
                                    if (lookup != null)
                                    {
                                        CodedValueSources cvs = null;
                                        // The group is looked up by the lookup object first and
                                        // then by its string form, so groups keyed by text still
                                        // match numeric lookups.
                                        if (codedValueSource.ContainsKey(lookup))
                                            cvs = codedValueSource[lookup];
                                        else if (codedValueSource.ContainsKey(lookup.ToString()))
                                            cvs = codedValueSource[lookup.ToString()];

                                        CodedValueSource cv = null;
                                        if (cvs != null)
                                        {
                                            var temp = cvs;
                                            // The predicate captures dummy, but it runs before
                                            // dummy is replaced, so codes are compared with the
                                            // string form of the raw attribute value.
                                            if (nn == null)
                                                nn = (x => x.Code.ToString() == dummy.ToString());
                                            cv = temp.FirstOrDefault(nn);
                                        }

                                        if (cv != null)
                                        {
                                            dummy = cv.DisplayName;
                                        }
                                    }
                                }
                                else if (someVar is CodedValueSources)
                                {
                                    // A plain CodedValueSources applies one code list to every
                                    // feature, so no lookup field is needed.
                                    CodedValueSources cvs = someVar as CodedValueSources;
                                    var temp = cvs;
                                    if (nnn == null)
                                        nnn = (x => x.Code.ToString() == dummy.ToString());
                                    CodedValueSource cv = temp.FirstOrDefault(nnn);
                                    if (cv != null)
                                    {
                                        dummy = cv.DisplayName;
                                    }
                                }
                            }
                        }

                        // A null attribute value formats as an empty string.
                        result.AppendFormat("{0}", dummy);
                    }
                    else if (!bindingMode)
                        result.AppendFormat("{0}", formatterPart);
                }
                // $LINEBREAK$ becomes a break tag that is split on later. &amp; is decoded before
                // the other entities, so "&amp;lt;" ends as "<".
                return result.ToString().Replace("$LINEBREAK$", "<br/>").Replace("&amp;", "&").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&apos;", "'").Replace("&quot;", "\"");
            }
            return string.Empty;
        }

        /// <summary>
        /// Splits at break tags, puts a LineBreak between consecutive parts, and strips all other
        /// tags from each part. Empty parts add no Run but still get their break, so
        /// "a&lt;br/&gt;&lt;br/&gt;b" yields Run a, LineBreak, LineBreak, Run b. An empty string
        /// yields an empty list.
        /// </summary>
        private static object CreateInlineCollection(string value)
        {
            List<Inline> inlines = new List<Inline>();
            var strings = Regex.Split(value, htmlLineBreakRegex, RegexOptions.IgnoreCase);
            bool firstLine = true;
            foreach (string str in strings)
            {
                if (!firstLine)
                {
                    inlines.Add(new LineBreak());
                }
                else
                {
                    firstLine = false;
                }
                var text = Regex.Replace(str, htmlStripperRegex, string.Empty, RegexOptions.IgnoreCase);
                if (!string.IsNullOrEmpty(text))
                {
                    Run block = new Run();
                    block.Text = text;
                    inlines.Add(block);
                }
            }

            return inlines;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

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

            TextBlock owner = d as TextBlock;
            IEnumerable<Inline> ic = e.NewValue as IEnumerable<Inline>;

            if (owner != null)
            {
                owner.Inlines.Clear();

                if (ic != null)
                {
                    // TextBlock.Inlines has no setter, so after clearing it the new inlines are
                    // added one at a time.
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
