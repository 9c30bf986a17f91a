// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Windows Forms host for the engine's native table of contents control, in the shape of the page layout control's host;
    /// its state comes from the form's OcxState.
    /// </summary>
    [AxHost.Clsid("{e99c8fa1-52cb-4a42-92c3-f293e8df9247}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxTOCControl : AxHost
    {
        public AxTOCControl() :
                base("e99c8fa1-52cb-4a42-92c3-f293e8df9247")
        {
        }
    }
}
