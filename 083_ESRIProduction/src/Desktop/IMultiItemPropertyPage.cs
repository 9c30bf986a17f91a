// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Explicitly COM-visible.
    /// </summary>
    [Guid("B2619936-2EAF-4794-8275-DBCBFBDEF33A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IMultiItemPropertyPage
    {
        /// <summary>
        /// Takes a System.Guid, which COM sees as a GUID struct.
        /// </summary>
        void AddType(Guid oNewType);
    }
}
