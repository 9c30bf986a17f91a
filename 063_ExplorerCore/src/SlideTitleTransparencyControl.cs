using System.Windows.Forms;

namespace ExplorerCore
{
    /// <summary>
    /// Implementation of <see cref="TransparencyControl" /> class; used when editing transparency
    /// of slide titles.
    /// </summary>
    class SlideTitleTransparencyControl : TransparencyControl
    {
        /// <summary>
        /// The value is stored on the shared slide title, and the change event makes the
        /// presentation views redraw.
        /// </summary>
        internal override void ApplyTransparency(int value)
        {
            PresentationManager presentationManager = AppCore.Current.PresentationManager;
            presentationManager.SlideTitle.Transparency = value;
            presentationManager.RaiseTitleChanged(this);
        }

        /// <summary>
        /// The slider starts from the current title transparency.
        /// </summary>
        internal override int GetInitialValue()
        {
            return AppCore.Current.PresentationManager.SlideTitle.Transparency;
        }
    }
}
