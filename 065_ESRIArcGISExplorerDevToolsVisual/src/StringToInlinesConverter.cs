/*
 * One-way binding converter that turns text into WPF inlines. It splits on the "[br/]" marker and
 * emits a Run per piece with a LineBreak between pieces. ConvertBack is not supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Documents;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// Turns a string into a list of inlines, breaking the line at each "[br/]"
    /// </summary>
    public class StringToInlinesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var inlines = new List<Inline>();
            var text = (string) value;
            // Null or empty text yields an empty list rather than null.
            if (!string.IsNullOrEmpty(text))
            {
                // StringSplitOptions.None keeps empty pieces: "a[br/]b" gives Run "a", LineBreak,
                // Run "b", and "[br/]" alone gives two empty Runs around a LineBreak.
                var lines = text.Split(new[] { "[br/]" }, StringSplitOptions.None);
                foreach (var line in lines)
                {
                    // A break goes before every piece except the first, so there is never a
                    // leading or trailing break.
                    if (inlines.Count > 0)
                    {
                        inlines.Add(new LineBreak());
                    }
                    inlines.Add(new Run(line));
                }
            }
            return inlines;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
