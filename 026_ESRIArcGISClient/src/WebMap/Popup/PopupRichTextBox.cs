using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Navigation;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    /// <summary>
    /// A read-only RichTextBox that is optimized for use in Popups. 
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class PopupRichTextBox : RichTextBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PopupRichTextBox"/> class.
        /// </summary>
        public PopupRichTextBox()
        {
            // Registered as a class handler so hyperlink clicks anywhere in the read-only document
            // arrive here; the handler marks them handled.
            AddHandler(Hyperlink.RequestNavigateEvent, new RoutedEventHandler(HandleRequestNavigate));

            Focusable = false;
            // Without this, hyperlinks inside a read-only RichTextBox cannot be clicked.
            IsDocumentEnabled = true;
            IsReadOnly = true;
            BorderThickness = new Thickness(0);
            Background = new SolidColorBrush(Colors.Transparent);
            HorizontalAlignment = HorizontalAlignment.Left;
        }

        /// <summary>
        /// Overrides MeasureOverride.
        /// </summary>
        /// <param name="constraint">Constraint of the measure.</param>
        /// <returns>Desired size of the control.</returns>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size constraint)
        {
            Size desiredSize = base.MeasureOverride(constraint);

            if (HorizontalAlignment != HorizontalAlignment.Stretch &&
                !double.IsPositiveInfinity(constraint.Width) &&
                constraint.Width > 1)
            {
                // This is used when the RichTextBox is NOT inside of a Grid; 
                // RichTextBox lays itself out using a desired size based on free-flowing text, 
                // then explodes this free-flowing text to fit the RichTextBox's actual width. 
                // This results in crazy pixel padding in the text. 
                // The only way to get the RichTextBox to cram the word wrap is to restrict the box to 
                // a reasonable size using a binary search.
                // 
                // Skip if horizontal alignment is Stretch -- the layout will already be restricted. 
                // Constrained width is unknown if it's infinity.
                // Skip if the constrained width <= 1; first layout pass will result in 1 pixel width. 
                // Skip case if the desired height is the same for the smaller width constraint, 
                // it is known that increasing the width will only increase the leftover whitespace, 
                // and will not try to restrict the width. 
                // e.g. a single word on its own line does not need to be restricted.

                double desiredHeight = desiredSize.Height;
                // Binary search for the narrowest width that keeps the original height. high
                // always keeps that height; low is 0 or a width that made the text taller.
                // Example: width 300 with the text staying the same height down to 180 ends with
                // high = 180. constraint is a local copy, so the caller's size is untouched.
                int high = (int)constraint.Width;
                int low = 0;
                int mid;
                do
                {
                    mid = (high + low) / 2;
                    constraint.Width = mid;
                    if (base.MeasureOverride(constraint).Height == desiredHeight)
                    {
                        high = mid;
                    }
                    else
                    {
                        low = mid;
                    }
                }
                while ((high - low) > 1);
                constraint.Width = high;

                // Measure again at the chosen width, because the last measure inside the loop may
                // have been at a narrower one.
                desiredSize = base.MeasureOverride(constraint);
            }

            return desiredSize;
        }

        private static void HandleRequestNavigate(object sender, RoutedEventArgs args)
        {
            RequestNavigateEventArgs targetData = args as RequestNavigateEventArgs;

            if (targetData != null)
            {
                try
                {
                    System.Uri uri = targetData.Uri;
                    // Only absolute http, https and mailto links are launched. Relative links and
                    // other schemes are ignored.
                    if (uri != null && uri.IsAbsoluteUri &&
                        (uri.Scheme == System.Uri.UriSchemeHttp ||
                         uri.Scheme == System.Uri.UriSchemeHttps ||
                         uri.Scheme == System.Uri.UriSchemeMailto))
                    {
                        // Launch the link in a new browser window.
                        System.Diagnostics.Process.Start(uri.ToString());
                    }
                }
                catch
                {
                    // Swallow any exception raised while launching the link.
                }
                // Set even when nothing was launched or the launch threw, so the click never
                // bubbles further.
                args.Handled = true;
            }
        }
    }
}
