// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MoveEnvelopeFeedback() create a MoveEnvelopeFeedbackClass object, exposed only
    /// through the members inherited from IMoveEnvelopeFeedback.
    /// </summary>
    [ComImport, Guid("23E3209C-F53F-4300-81E2-929A71CFBC33"), CoClass(typeof(MoveEnvelopeFeedbackClass))]
    public interface MoveEnvelopeFeedback : IMoveEnvelopeFeedback
    {
    }
}
