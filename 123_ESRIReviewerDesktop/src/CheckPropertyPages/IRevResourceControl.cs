using System.Linq;

using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Interface defining functionality exposed by resource controls
    /// </summary>
    [ComVisible(false)]
    public interface IRevResourceControl
    {
        //Initializes the control
        void Initialize(IApplication ipApp, IResourceControlFilter ipResourceControlFilter);

        //Sets the resource and initializes the tab controls
        void SetResource(IRevResource ipRevResource);

        //Retrieves the resource from the panel.
        IRevResource GetResource();
    }
}
