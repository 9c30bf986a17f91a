/*
 * Binds the creatable COM class with the given GUID to .NET; its one member, Open, takes no
 * arguments and runs as an extern call into the native object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("5C1F93C1-8E90-497A-81F8-AE43BBFAE558")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class InternetDataURLClass : InternetDataURL, IInternetDataURL {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
    }
}
