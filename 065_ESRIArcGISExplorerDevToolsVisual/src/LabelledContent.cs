/*
 * Lets markup write any element as this control's content and have it shown beside a label. Once
 * initialization finishes, it moves that element into a LabelledContentXaml, which supplies the
 * label layout. Label, LabelWidth and HelpInfo are bound from this control to the inner one, so
 * values set here later still reach it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// Content which is presented with a customizable label at the beginning of the line
    /// </summary>
    /// <remarks>This is a XAML control that cannot be serialized, so it should only be used
    /// for static content, like string-table bound translations.</remarks>
    class LabelledContent : UserControl 
    {
        #region properties
        public static readonly DependencyProperty HelpInfoProperty = DependencyProperty.Register("HelpInfo", typeof (string), typeof (LabelledContent));

        public string HelpInfo
        {
            get { return (string) GetValue(HelpInfoProperty); }
            set { SetValue(HelpInfoProperty, value); }
        }

        /// <summary>
        /// Defaults to 140.0, the same width LabelledContentXaml sets in its constructor.
        /// </summary>
        public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof (double), typeof (LabelledContent), new PropertyMetadata(140.0));

        public double LabelWidth
        {
            get { return (double) GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }


        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof (string), typeof (LabelledContent));

        public string Label
        {
            get { return (string) GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
        #endregion properties

        /// <summary>
        /// Runs after markup has assigned Content. Content must be a FrameworkElement, or the cast
        /// throws.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            var contentElement = (FrameworkElement) Content;
            // A WPF element can have only one logical parent, so it is detached here before it
            // becomes the inner presenter's content.
            RemoveLogicalChild(contentElement);
            var intermediate = new LabelledContentXaml();
            intermediate.TheContent.Content = contentElement;
            // Each binding uses this control as Source, so the inner control follows changes to
            // these properties.
            intermediate.SetBinding(LabelledContentXaml.LabelProperty, new Binding{Source = this, Path = new PropertyPath("Label")});
            intermediate.SetBinding(LabelledContentXaml.LabelWidthProperty, new Binding{Source = this, Path = new PropertyPath("LabelWidth")});
            intermediate.SetBinding(LabelledContentXaml.HelpInfoProperty, new Binding{Source = this, Path = new PropertyPath("HelpInfo")});
            // Replaces the original content with the wrapper that now holds it.
            Content = intermediate;
        }

    }
}
