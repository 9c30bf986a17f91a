/*
 * Describes a COM control that loads style files, groups their gallery items into style classes
 * and hit-tests items at a position. The interface is dual, so callers reach it either through its
 * vtable in declaration order or by DispId through IDispatch. Reordering members or changing any
 * DispId therefore breaks one path or the other. StyleClass and GetStyleClass both use the
 * esriSymbologyStyleClass enum, which ties the control's own setting to the per-class
 * ISymbologyStyleClass objects used for item-level work.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using stdole;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// With no InterfaceType attribute the runtime treats the interface as dual, and FDual records
    /// the same fact in the type library flags.
    /// </summary>
    [Guid("0A164B9F-A572-4C93-8BE9-B7D0AD33BB0E")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISymbologyControl
    {
        /// <summary>
        /// The OLE_COLOR travels as a plain int. ComAliasName only records the alias and performs
        /// no conversion, so callers pack and unpack the color value themselves.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("esriSystem.OLE_COLOR")]
        int BackColor
        {
            // FBindable marks the property as supporting data-binding notifications. FRequestEdit
            // means a change is first offered through OnRequestEdit, which a container may refuse.
            [return: ComAliasName("esriSystem.OLE_COLOR")]
            [DispId(-501)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            // The setter repeats the property's DispId, so a late-bound put reaches the same
            // member as the get.
            [param: In]
            [param: ComAliasName("esriSystem.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            [DispId(-501)]
            set;
        }

        [DispId(-521)]
        esriControlsMousePointer MousePointer
        {
            [DispId(-521)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [DispId(-521)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        /// <summary>
        /// The picture crosses as an IPictureDisp interface pointer in both directions.
        /// </summary>
        [DispId(-522)]
        [ComAliasName("stdole.IPictureDisp")]
        IPictureDisp MouseIcon
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IPictureDisp")]
            [DispId(-522)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IPictureDisp")]
            [DispId(-522)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        [DispId(-504)]
        esriControlsBorderStyle BorderStyle
        {
            [DispId(-504)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [DispId(-504)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        [DispId(-514)]
        bool Enabled
        {
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        [DispId(-520)]
        esriControlsAppearance Appearance
        {
            [DispId(-520)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [DispId(-520)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so the window handle arrives as an int and cannot be assigned
        /// through this interface.
        /// </summary>
        [DispId(-515)]
        int hWnd
        {
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, and uses the same DispId as AboutBox on
        /// ISymbologyControlDefault.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// Takes the same esriSymbologyStyleClass enum that GetStyleClass accepts.
        /// </summary>
        [DispId(1)]
        esriSymbologyStyleClass StyleClass
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        [DispId(2)]
        esriSymbologyDisplayStyle DisplayStyle
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        [DispId(3)]
        int KeyIntercept
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        /// <summary>
        /// The value is marshaled as a VARIANT in both directions, so a managed object that cannot
        /// convert to a VARIANT fails during marshaling.
        /// </summary>
        [DispId(4)]
        object CustomProperty
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        [DispId(5)]
        bool ShowContextMenu
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            get;
            [param: In]
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
            set;
        }

        /// <summary>
        /// Comes back as an IDispatch pointer typed as object, so callers use its members
        /// late-bound or cast it to an interface it implements.
        /// </summary>
        [DispId(6)]
        object Object
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the gallery item at the X, Y position as an interface pointer; both coordinates
        /// are input-only ints.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IStyleGalleryItem HitTest([In] int X, [In] int Y);

        /// <summary>
        /// The file name goes across as a BSTR, and LoadDesktopStyleFile and RemoveFile take their
        /// names the same way.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadStyleFile([MarshalAs(UnmanagedType.BStr)][In] string fileName);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDesktopStyleFile([MarshalAs(UnmanagedType.BStr)][In] string fileName);

        /// <summary>
        /// Returns the ISymbologyStyleClass for the chosen enum value; that object's index-based
        /// methods then work on the class's items.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISymbologyStyleClass GetStyleClass(
          [In] esriSymbologyStyleClass StyleClass);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFile([MarshalAs(UnmanagedType.BStr)][In] string fileName);

        /// <summary>
        /// Clear is declared last, so on the vtable path its slot follows RemoveFile, and adding
        /// members before it would shift that slot.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
