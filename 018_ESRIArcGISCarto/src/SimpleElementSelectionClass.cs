/*
 * Exposes a COM element-selection coclass as a creatable .NET class in which every member is an
 * InternalCall extern forwarded to the native object. Its members cover clipboard-style editing
 * with matching Can checks, drawing the selection, walking the selected elements, and the
 * connection points behind the ISelectionEvents source interface. No fields are declared, so all
 * selection state lives in the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
///<summary>
///
///<para>A com class that implement a element selection.</para>
///</summary>

	[
        ComImport,
        TypeLibType(TypeLibTypeFlags.FCanCreate),
	ComSourceInterfaces("ESRI.ArcGIS.Carto.ISelectionEvents\0\0"),
        ClassInterface(ClassInterfaceType.None),
        Guid("70A986C0-6B21-4379-AF25-181B24F3231B")
	]
	public class SimpleElementSelectionClass : SimpleElementSelection, ISelection, ISelectionEvents_Event, IGraphicsContainerProperty, IEnumElement, ESRI.ArcGIS.Display.IConnectionPointContainer
    {
        /// <summary>
        /// Each Can query pairs with the operation of the same name below, so callers can test
        /// whether Cut, Copy, Paste, Clear or SelectAll applies before calling it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCut();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanPaste();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanClear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanSelectAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Paste();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        /// <summary>
        /// Next and Reset let the selection be walked as an element sequence; Reset rewinds that
        /// walk, so call it before Next to start a fresh pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        /// <summary>
        /// riid is passed by reference, matching a COM interface id taken by pointer, and ppCP
        /// receives the connection point for that id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
    }
}
