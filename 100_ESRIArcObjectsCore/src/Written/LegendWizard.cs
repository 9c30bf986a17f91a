// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0F220A18-FABB-11D3-9FE4-00C04F6BC78E")]
    [CoClass(typeof(LegendWizardClass))]
    public interface LegendWizard : ILegendWizard
    {
    }
}
