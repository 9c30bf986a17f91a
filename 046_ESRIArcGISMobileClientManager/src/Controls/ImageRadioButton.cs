/*
 * A RadioButton that shows an image stacked with a text block, placing both into the template's
 * PART_Panel or, when the template has none, into a new StackPanel that becomes the button's
 * Content. The image and text block are created once with the control, and Text, Source,
 * ImageWidth and ImageHeight read and write them directly, so values set before the template is
 * applied are kept. OnApplyTemplate reattaches the two elements each time a template is applied
 * and picks the text block's style from resources.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media;

    [TemplatePart(Name="PART_Panel", Type=typeof(StackPanel))]
    public class ImageRadioButton : RadioButton
    {
        /// <summary>
        /// Created once per button and moved into whichever panel the current template provides.
        /// </summary>
        private Image m_image = new Image();
        /// <summary>
        /// Copied to the image only in OnApplyTemplate, so a change made later takes effect at the
        /// next template application.
        /// </summary>
        private Thickness m_imageMargin = new Thickness(2.0);
        private TextBlock m_textBlock = new TextBlock();
        private StackPanel panel;
        private Style m_textStyle;

        public ImageRadioButton()
        {
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (this.panel != null)
            {
                // A WPF element can have only one parent panel, so the image and text block are
                // detached from the previous panel before being added to the new one.
                this.panel.Children.Clear();
            }
            this.panel = base.Template.FindName("PART_Panel", this) as StackPanel;
            // Records whether the template supplied the panel; a fallback panel is only visible
            // once it is made the Content at the end.
            bool flag = this.panel != null;
            if (!flag)
            {
                this.panel = new StackPanel();
            }
            this.panel.Children.Add(this.m_image);
            this.m_image.Margin = this.ImageMargin;
            this.panel.Children.Add(this.m_textBlock);
            this.m_textBlock.HorizontalAlignment = HorizontalAlignment.Left;
            this.m_textBlock.VerticalAlignment = VerticalAlignment.Center;
            this.m_image.SnapsToDevicePixels = true;
            // A missing Style counts as not the TOC style. The text style depends on whether the button uses the TOC
            // style.
            if (base.Style != null && base.Style.Equals(TryFindResource("TOCImageRadioButtonStyle") as Style))
            {
                // TryFindResource returns null when the key is not found, which leaves the text
                // block with no explicit style.
                this.m_textBlock.Style = TryFindResource("TOCImageRadioButtonTextStyle") as Style;
            }
            else
            {
                this.m_textBlock.Style = TryFindResource("NormalTextStyle") as Style;
            }
            if (!flag)
            {
                // Without this, the fallback panel holding the image and text would never be
                // shown.
                base.Content = this.panel;
            }
        }

        public string Text
        {
            get
            {
                return this.m_textBlock.Text;
            }
            set
            {
                this.m_textBlock.Text = value;
            }
        }

        public Style TextStyle
        {
            get
            {
                return this.m_textStyle;
            }
            set
            {
                this.m_textStyle = value;
            }
        }

        public ImageSource Source
        {
            get
            {
                return this.m_image.Source;
            }
            set
            {
                this.m_image.Source = value;
            }
        }

        public double ImageWidth
        {
            get
            {
                return this.m_image.Width;
            }
            set
            {
                this.m_image.Width = value;
            }
        }

        public double ImageHeight
        {
            get
            {
                return this.m_image.Height;
            }
            set
            {
                this.m_image.Height = value;
            }
        }

        /// <summary>
        /// Read by OnApplyTemplate, not pushed to the image when set.
        /// </summary>
        public Thickness ImageMargin
        {
            get
            {
                return this.m_imageMargin;
            }
            set
            {
                this.m_imageMargin = value;
            }
        }
    }
}
