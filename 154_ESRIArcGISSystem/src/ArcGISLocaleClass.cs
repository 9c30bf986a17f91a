// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Creatable COM coclass behind ArcGISLocale; both of its members are getters passed through to
    /// IArcGISLocale.
    /// </summary>
    [ComImport, Guid("47D54553-2E61-44E2-8670-A1BF3CECD93B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ArcGISLocaleClass : ArcGISLocale, IArcGISLocale
    {
        /// <summary>
        /// Read-only language identifier returned as a 32-bit int; no setter is declared.
        /// </summary>
        public virtual extern int UILangID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool RightToLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
