// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("891F081A-DD5D-11D2-9F49-00C04F6BC78E")]
    [CoClass(typeof(CovAnnoLevelPropertyPageClass))]
    public interface CovAnnoLevelPropertyPage : IPropertyPage
    {
    }
}
