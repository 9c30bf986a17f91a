/*
 * Wraps a COM dialog that edits a dimension style. new DimensionStyleDialogClass() activates the
 * COM class named by its Guid, and its single extern method forwards to that object.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19B5D741-A459-4461-B85F-BFF21990F8C9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((System.Runtime.InteropServices.ClassInterfaceType)(0)))]
    public class DimensionStyleDialogClass : ESRI.ArcObjects.Core.DimensionStyleDialog, IDimensionStyleDialog
    {
        
        /// <summary>
        /// Runs modally over the parent window, which is given as an int tagged OLE_HANDLE. It
        /// takes a feature class and a style to copy, both as interface pointers, and returns
        /// whatever IDimensionStyle the COM object hands back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDimensionStyle DoModal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass FeatureClass, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDimensionStyle copyStyle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndParent);
    }
}
