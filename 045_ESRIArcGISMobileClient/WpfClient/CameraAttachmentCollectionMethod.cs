using System;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods
{
    /// <summary>
    /// Attaches a picture taken on the camera page: the page is shown, and the captured file is
    /// added when the user captures; going back cancels.
    /// </summary>
    public class CameraAttachmentCollectionMethod : AttachmentCollectionMethod
    {
        private CameraCapturePage _page;

        public CameraAttachmentCollectionMethod()
        {
            Name = Properties.Resources.TakeNewPicture;
        }

        public override void AttachmentCollectionStart(Feature feature)
        {
            if (feature == null)
                throw new ArgumentNullException("feature");
            Feature = feature;

            _page = new CameraCapturePage();
            _page.ClickCapture += Page_ClickCapture;
            _page.PreviousPage = MobileApplication.Current.CurrentPage;
            MobileApplication.Current.Transition(_page);
        }

        private void Page_ClickCapture(object sender, ClickCaptureEventArgs e)
        {
            _page.ClickCapture -= Page_ClickCapture;
            OnAttachmentCollectionCompleted(AddAttachment(e.AttachmentLocation) ? AttachmentCollectionCompletedStatus.Completed : AttachmentCollectionCompletedStatus.Error);
        }
    }
}
