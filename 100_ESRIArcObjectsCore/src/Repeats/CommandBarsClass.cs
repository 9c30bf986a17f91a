/*
 * Exposes a COM command bar collection to .NET. Its three extern members forward to the COM object
 * created from the Guid; Create returns an ICommandBar and Find returns an ICommandItem.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcObjects;

    using stdole;

    [ComImport, ClassInterface((short) 0), Guid("5C396018-9B88-493C-B47D-8C6332AEDBDD")]
    public class CommandBarsClass : CommandBars, ICommandBars
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommandBar Create([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional] esriCmdBarType barType);
        /// <summary>
        /// If noRecurse and noCreate are omitted, both are passed as false, just as an omitted
        /// barType in Create passes the enum's zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommandItem Find([In, MarshalAs(UnmanagedType.Struct)] object identifier, [In, Optional] bool noRecurse, [In, Optional] bool noCreate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HideAllToolbars();
    }
}
