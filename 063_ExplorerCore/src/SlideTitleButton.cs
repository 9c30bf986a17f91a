namespace ExplorerCore
{
    class SlideTitleButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        protected override void OnClick()
        {
            PresentationManager presentationManager = AppCore.Current.PresentationManager;

            //Bring up the slide title form for creating and editing text.
            SlideTitleTextForm titleTextForm = new SlideTitleTextForm(presentationManager.SlideTitle.Text);
            if (titleTextForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window)
                != System.Windows.Forms.DialogResult.OK)
            {
                // Cancelling or closing the dialog leaves the title text unchanged and raises no
                // title change.
                return;
            }

            presentationManager.SlideTitle.Text = titleTextForm.SlideTitleText;
            // Raised only after the new text is stored, so listeners read the edited title.
            presentationManager.RaiseTitleChanged(this);
            //End of title content
        }
    }
}
