/*
 * Defines a text-only hyperlink control that underlines its text while the mouse is over it and
 * turns a left-button press on the text into a bubbling Click routed event. The text comes from
 * the HyperlinkContent dependency property, and the layout direction follows the current UI
 * culture through MapCenterEnvironment.
 */
namespace ESRI.ArcGISExplorer.MapCenter
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    using ESRI.ArcGISExplorer.Mapping;
    using System.Windows.Markup;
    using ESRI.ArcGISExplorer.Application;
  
    /// <summary>
    /// Interaction logic for HyperlinkButton.xaml
    /// </summary>
    public partial class HyperlinkButton
    {
        public static readonly DependencyProperty HyperlinkContentProperty = DependencyProperty.Register("HyperlinkContent", typeof(string), typeof(FrameworkElement), new FrameworkPropertyMetadata(String.Empty));

        /// <summary>
        /// Click bubbles, so handlers on any ancestor element also receive it after handlers on the
        /// button itself.
        /// </summary>
        public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(HyperlinkButton));


        public string HyperlinkContent
        {
            set
            {
                this.SetValue(HyperlinkContentProperty, value);

            }
            get
            {
                return (string)this.GetValue(HyperlinkContentProperty);
            }
        }

        public event RoutedEventHandler Click
        {
            add
            {
                this.AddHandler(ClickEvent, value);
            }
            remove
            {
                this.RemoveHandler(ClickEvent, value);
            }
        }

        //Default constructor
        public HyperlinkButton()
        {
            InitializeComponent();
            // Set after InitializeComponent so the culture-based direction replaces any value the
            // markup assigned.
            FlowDirection = MapCenterEnvironment.FlowDirection;
        }

        private void hyperlinkContentText_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            hyperlinkContentText.TextDecorations = TextDecorations.Underline;
        }

        private void hyperlinkContentText_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            hyperlinkContentText.TextDecorations = null;
        }

        private void hyperlinkContentText_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Marking the press handled stops the mouse-down from bubbling on to parent elements,
            // and the button then reports the press as its own Click with itself as the source.
            e.Handled = true;
            RaiseEvent(new RoutedEventArgs(ClickEvent, this));
        }        
    }
}
