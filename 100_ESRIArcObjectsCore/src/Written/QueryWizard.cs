// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("3686D1FC-FE89-11D3-9FE6-00C04F6BC78E")]
    [CoClass(typeof(QueryWizardClass))]
    public interface QueryWizard : IQueryWizard
    {
    }
}
