/*
 * Declares a COM interface for adding and deleting rules, listing rules per subtype code, and
 * validating rows chosen by a query filter, an existing selection set or a set. The first two
 * validators also take a workspace.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geodatabase
{
  /// <summary>
  /// Members are declared in vtable order, and IValidation2 repeats them in this same sequence.
  /// </summary>
  [ComImport, Guid("D410A9BA-475A-11D2-9932-0000F80372B4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IValidation
  {
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumRule get_RulesBySubtypeCode([In] int SubtypeCode);

    void AddRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

    void DeleteRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

    [return: MarshalAs(UnmanagedType.Interface)]
    ISelectionSet Validate([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Selection, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    [return: MarshalAs(UnmanagedType.Interface)]
    ISelectionSet ValidateSelection([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet Selection, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    /// <summary>
    /// Unlike the other two validators, this takes and returns a set and has no workspace argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    ISet ValidateSet([In, MarshalAs(UnmanagedType.Interface)] ISet Selection);
  }
}
