// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new NewLineFeedback() create a NewLineFeedbackClass object, exposed only through the
    /// members inherited from INewLineFeedback.
    /// </summary>
    [ComImport, Guid("94A55A5E-216A-4419-984F-28D7546879DB"), CoClass(typeof(NewLineFeedbackClass))]
    public interface NewLineFeedback : INewLineFeedback
    {
    }
}
