/*
 * Wraps the creatable COM class for a single internet data URL. Its one extern Open call is
 * forwarded by the runtime to the COM object.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5C1F93C1-8E90-497A-81F8-AE43BBFAE558"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class InternetDataURLClass : InternetDataURL, IInternetDataURL
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
    }
}
