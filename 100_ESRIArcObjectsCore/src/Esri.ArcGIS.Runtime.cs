/*
 * Declares COM interop interfaces through which .NET code calls native objects that edit line
 * decorations, define linear units and run local locator operations. Each interface is bound to a
 * native vtable by its Guid and the IUnknown attribute. Calls go straight into native code, and
 * arguments are converted by their MarshalAs attributes. The native layout comes only from the
 * members declared in each body, in order, so adding, removing or reordering members shifts every
 * later slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core {
    #region Interfaces
    #region interface ILine2
    #endregion interface ILine2
    #region interface ILineDecoration
    #endregion interface ILineDecoration
    #region interface ILineDecorationEditor
    /// <summary>
    /// Exposes one editing call that opens an editor for a line decoration.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("8CFB7011-2B19-11D3-80E5-0080C79F0371")]
    public interface ILineDecorationEditor
    {
        /// <summary>
        /// The decoration is passed by ref with both In and Out, so the callee may hand back a
        /// different object, and callers must reread their variable after the call. The window
        /// handle travels as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLineDecoration([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref ILineDecoration LineDecoration, [In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol previewLine, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }
    #endregion interface ILineDecorationEditor
    #region interface ILineDecorationElement
    #endregion interface ILineDecorationElement
    #region interface ILineMovePointFeedback
    #endregion interface ILineMovePointFeedback
    #region interface ILinearUnitEdit
    /// <summary>
    /// Offers two ways to define a linear unit, one with typed arguments and one with variants.
    /// </summary>
    [ComImport]
    [Guid("3B219F23-D3FF-11D1-BC9B-0000F875BCCE")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILinearUnitEdit
    {
        /// <summary>
        /// Hidden from type-library browsers, but it still takes a vtable slot, so it must stay
        /// before Define.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, ref double MetersPerUnit);
        /// <summary>
        /// Each argument is a ref object marshaled as a VARIANT and marked Optional, so callers may
        /// omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Define([Optional] [MarshalAs(UnmanagedType.Struct)] ref object Name, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Alias, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Abbreviation, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Remarks, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object MetersPerUnit);
    }
    #endregion interface ILinearUnitEdit
    #region interface IListDialog
    #endregion interface IListDialog
    #region interface ILocalDatabaseCompact
    #endregion interface ILocalDatabaseCompact
    #region interface ILocalLocatorLibrary
    /// <summary>
    /// Extends ILocatorLibrary and is hidden in the type library.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [Guid("A7437A75-F3A3-11D3-9F76-00C04F8ED1C4")]
    public interface ILocalLocatorLibrary : ILocatorLibrary
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray Locate([In] [MarshalAs(UnmanagedType.Interface)] ILocator Locator, [In] [MarshalAs(UnmanagedType.Struct)] object Location);
        /// <summary>
        /// CancelTracker is Optional, so callers may leave it out; the field-name lists and the
        /// where clause go as BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MatchTable([In] [MarshalAs(UnmanagedType.Interface)] ILocator pLocator, [In] [MarshalAs(UnmanagedType.Interface)] ITable pAddressTable, [In] [MarshalAs(UnmanagedType.BStr)] string addressFieldNames, [In] [MarshalAs(UnmanagedType.BStr)] string WhereClause, [In] [MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutputFeatureClass, [In] [MarshalAs(UnmanagedType.BStr)] string outputFieldNames, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pKeyFields, [In] bool bInsert, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFields GetInputFields([In] [MarshalAs(UnmanagedType.Interface)] ILocator pLocatorProps);
        /// <summary>
        /// Unlike GetInputFields, returns its fields through an out parameter rather than the
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOutputFields([In] [MarshalAs(UnmanagedType.Interface)] ILocator pLocatorProps, [MarshalAs(UnmanagedType.Interface)] out IFields ppFields);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RebuildIndexes([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pLocatorProps, [In] [MarshalAs(UnmanagedType.BStr)] string TableName, [In] [MarshalAs(UnmanagedType.BStr)] string ConfigKeyword, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateLocator([In] [MarshalAs(UnmanagedType.Interface)] ILocator pLocatorProps);
        /// <summary>
        /// The getter and setter each take their own vtable slot after the methods above, so this
        /// property must stay last.
        /// </summary>
        [DispId(1610743808)]
        string Directory
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    #endregion interface ILocalLocatorLibrary
    #endregion Interfaces
}
