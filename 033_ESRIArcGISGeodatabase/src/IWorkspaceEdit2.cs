/*
 * Extends IWorkspaceEdit with IsInEditOperation and an indexer that returns the data changes of a
 * chosen kind for the edit session. All thirteen inherited methods are redeclared with new in the
 * base order, so their native slots match IWorkspaceEdit, and the two additions follow them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("199A1F9D-435A-4118-9B3F-4E0B8F984AA0")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IWorkspaceEdit2 : IWorkspaceEdit
{
    /// <summary>
    /// Redeclared with new so it fills the first native slot of this interface; the remaining
    /// methods down to HasEdits must keep the same order as in IWorkspaceEdit.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    new void StartEditing(bool withUndoRedo);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void StopEditing([In] bool saveEdits);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new bool IsBeingEdited();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void StartEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void StopEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void AbortEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void HasUndos([In][Out] ref bool HasUndos);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void UndoEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void HasRedos([In][Out] ref bool HasRedos);

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void RedoEditOperation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void EnableUndoRedo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void DisableUndoRedo();

    [MethodImpl(MethodImplOptions.InternalCall)]
    new void HasEdits([In][Out] ref bool HasEdits);

    /// <summary>
    /// Read-only; a caller can check it before starting an edit operation instead of tracking that
    /// state itself.
    /// </summary>
    [DispId(1610743808)]
    bool IsInEditOperation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// IndexerName exposes the indexer as EditDataChanges; it is keyed by an
    /// esriEditDataChangesType value and returns an IDataChangesEx COM reference.
    /// </summary>
    [DispId(1610743809)]
    [IndexerName("EditDataChanges")]
    IDataChangesEx this[[In] esriEditDataChangesType editChangeType]
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
}
