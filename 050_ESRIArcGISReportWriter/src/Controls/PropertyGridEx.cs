/*
 * Keeps the object assigned to SelectedObject and returns that object from the getter. When the
 * object implements IPropGridPropertyProvider, the base grid instead displays the result of
 * GetPropertyGridObject().
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    [ComVisible(false)]
    class PropertyGridEx : PropertyGrid
    {
        private object selectedObject;
        public new object SelectedObject
        {
            get
            {
                return this.selectedObject;
            }

            set
            {
                this.selectedObject = value;

                IPropGridPropertyProvider propProvider = value as IPropGridPropertyProvider;
                if (propProvider != null)
                    base.SelectedObject = propProvider.GetPropertyGridObject();
                else
                    base.SelectedObject = value;
            }         
        }        
    }   
}
