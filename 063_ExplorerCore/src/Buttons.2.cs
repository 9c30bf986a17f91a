/*
 * ArcGIS Desktop buttons that act on the application's shared presentation manager: one opens the
 * presentation editing tab, and three toggle the bold, italic or underline bit of the slide
 * title's font style. Each toggle button subscribes to SlideTitleChanged in its constructor so its
 * Checked state follows the title's style. On click it flips Checked, sets or clears its own bit
 * to match, and then calls RaiseTitleChanged with itself as sender.
 */
using System;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    // Opens the presentation editing tab
    class EditPresentationButton : Button
    {
        protected override void OnClick()
        {
            AppCore.Current.PresentationManager.ActivateTab(true);
        }
    }

    // Adds ability to bold the text
    class BoldButton : Button
    {
        public BoldButton()
        {
            AppCore.Current.PresentationManager.SlideTitleChanged += PresentationManager_SlideTitleChanged;
            // Calling the handler directly once makes Checked match the title's current style at
            // creation; otherwise the button would show unchecked until the first title change.
            PresentationManager_SlideTitleChanged(null, EventArgs.Empty);
        }

        void PresentationManager_SlideTitleChanged(object sender, EventArgs e)
        {
            System.Drawing.FontStyle fontStyle = AppCore.Current.PresentationManager.SlideTitle.FontStyle;

            // Masking tests only the bold bit, so Bold|Italic (1|2 = 3) & Bold gives 1 and Checked
            // is true; other style bits do not affect it.
            Checked = (fontStyle & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold;
        }

        protected override void OnClick()
        {
            // Checked is flipped first and then decides whether the bit is set or cleared, so the
            // button state and the font flag stay paired.
            Checked = !Checked;

            PresentationManager pm = AppCore.Current.PresentationManager;
            if (Checked)
                pm.SlideTitle.FontStyle |= System.Drawing.FontStyle.Bold;
            else
                pm.SlideTitle.FontStyle &= ~System.Drawing.FontStyle.Bold;

            pm.RaiseTitleChanged(this);
        }
    }

    // Adds ability to italicize the text
    class ItalicButton : Button
    {
        public ItalicButton()
        {
            AppCore.Current.PresentationManager.SlideTitleChanged += PresentationManager_SlideTitleChanged;
            PresentationManager_SlideTitleChanged(null, EventArgs.Empty);
        }

        void PresentationManager_SlideTitleChanged(object sender, EventArgs e)
        {
            System.Drawing.FontStyle fontStyle = AppCore.Current.PresentationManager.SlideTitle.FontStyle;

            // Same single-bit test as the bold button, on the Italic bit (2).
            Checked = (fontStyle & System.Drawing.FontStyle.Italic) == System.Drawing.FontStyle.Italic;
        }

        protected override void OnClick()
        {
            Checked = !Checked;

            PresentationManager pm = AppCore.Current.PresentationManager;
            if (Checked)
                pm.SlideTitle.FontStyle |= System.Drawing.FontStyle.Italic;
            else
                pm.SlideTitle.FontStyle &= ~System.Drawing.FontStyle.Italic;

            pm.RaiseTitleChanged(this);
        }
    }

    // Adds ability to underline the text
    class UnderlineButton : Button
    {
        public UnderlineButton()
        {
            AppCore.Current.PresentationManager.SlideTitleChanged += PresentationManager_SlideTitleChanged;
            PresentationManager_SlideTitleChanged(null, EventArgs.Empty);
        }

        void PresentationManager_SlideTitleChanged(object sender, EventArgs e)
        {
            System.Drawing.FontStyle fontStyle = AppCore.Current.PresentationManager.SlideTitle.FontStyle;

            // Same single-bit test, on the Underline bit (4).
            Checked = (fontStyle & System.Drawing.FontStyle.Underline) == System.Drawing.FontStyle.Underline;
        }

        protected override void OnClick()
        {
            Checked = !Checked;

            PresentationManager pm = AppCore.Current.PresentationManager;
            if (Checked)
                pm.SlideTitle.FontStyle |= System.Drawing.FontStyle.Underline;
            else
                pm.SlideTitle.FontStyle &= ~System.Drawing.FontStyle.Underline;

            pm.RaiseTitleChanged(this);
        }
    }
}
