/*
 * Wraps a COM dialog for dimension styles drawn from a source feature class. Constructing the
 * class activates the COM class named by its Guid, and each extern method forwards to that object.
 * AddNameCheck passes in a style collection separately from the two modal calls, each of which
 * takes a source class and a parent window handle given as an int.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("41A037D4-CCFF-42D5-8C9A-7D2E3CC9F16F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((System.Runtime.InteropServices.ClassInterfaceType)(0)))]
    public class DimensionStyleImportDialogClass : ESRI.ArcObjects.Core.DimensionStyleImportDialog, IDimensionStyleImportDialog
    {
        
        /// <summary>
        /// nameCheckStyles crosses as an interface pointer, and the call returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddNameCheck([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDimensionStyles nameCheckStyles);
        
        /// <summary>
        /// Import form. It takes a destination IDimensionStyles along with the source and returns
        /// nothing, unlike DoModalSelect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModalImport([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass SourceClass, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDimensionStyles destinationStyles, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndParent);
        
        /// <summary>
        /// Select form. It takes no destination collection and returns a single IDimensionStyle;
        /// hWndParent is an int tagged OLE_HANDLE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IDimensionStyle DoModalSelect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureClass SourceClass, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWndParent);
    }
}
