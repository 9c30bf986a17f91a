/*
 * Picks the template that shows one attribute entry in a map tip: an image template for string
 * values that look like absolute links ending in an image extension, a hyperlink template for
 * other such links, and plain text for everything else. Templates are looked up by name in the
 * resources reachable from the container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Text.RegularExpressions;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public class ImageOrTextBlockTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// A link must start with an http, https, ftp, file or pack scheme, a UNC double backslash,
        /// or a drive letter followed by a colon and backslash.
        /// </summary>
        private static readonly Regex LinkRegex = new Regex(@"^(https://|http://|\\\\|[a-z]:\\|ftp://|file://|pack://)", RegexOptions.IgnoreCase);
        private static readonly Regex ImageExtensionRegex = new Regex(@"\.(jpe?g|jpe|jf?if|jfi|png|gif|bmp|tif?f)$", RegexOptions.IgnoreCase);

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is KeyValuePair<string, object>)
            {
                KeyValuePair<string, object> kv = (KeyValuePair<string, object>)item;
                string link;
                if ((link = kv.Value as string) != null)
                {
                    //trim link text to avoid errors at tooltip and link detection
                    link = link.Trim();

                    if (link.StartsWith("www", StringComparison.OrdinalIgnoreCase))
                    {
                        link = "http://" + link;
                    }
                    Uri aux;
                    if (LinkRegex.IsMatch(link) && Uri.TryCreate(link, UriKind.Absolute, out aux))
                    {
                        if (ImageExtensionRegex.IsMatch(link))
                        {
                            return GetTemplate("ImageTemplate", container);
                        }
                        return GetTemplate("HyperlinkTemplate", container);
                    }
                }
            }
            return GetTemplate("PlainTextTemplate", container);
        }

        private static DataTemplate GetTemplate(string templateName, DependencyObject container)
        {
            // The container must be a FrameworkElement whose resource scope holds the named
            // template.
            return (container as FrameworkElement).FindResource(templateName) as DataTemplate;
        }
    }
}
