using System.Drawing;
using System.Windows.Forms;
using stdole;

namespace ESRI.ArcGIS.ReportWriter.Utilities
{
    /// <summary>
    /// Turns a picture drawn by the report viewer into the OLE picture the page layout's picture
    /// elements take.
    /// </summary>
    class OleCreateConverter : AxHost
    {
        private OleCreateConverter()
            : base(string.Empty)
        {
        }

        public static IPictureDisp MetafileToPictureDisp(Image image)
        {
            return (IPictureDisp)GetIPictureDispFromPicture(image);
        }
    }
}
