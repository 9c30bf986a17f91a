/*
 * Extends the rule-validation COM interface with a Rules getter, a per-field rule lookup and an
 * AlterRule call. A .NET ComImport interface does not inherit its base interface's vtable slots,
 * so every inherited member is redeclared with new. Declaration order sets slot order, so the two
 * getters come first, then the redeclared members, then AlterRule.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geodatabase
{
  [ComImport, Guid("48469230-851C-11D4-A0C9-00C04F6BDD84"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IValidation2 : IValidation
  {
    [DispId(1610678272)]
    IEnumRule Rules { [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// IndexerName exposes the C# indexer under the name RulesByField, while callers still write
    /// validation[fieldName].
    /// </summary>
    [IndexerName("RulesByField")]
    [DispId(1610678273)]
    IEnumRule this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName] { [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// The new keyword hides the IValidation member with the same signature, so calls made through
    /// an IValidation2 reference bind to this slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    new IEnumRule get_RulesBySubtypeCode([In] int SubtypeCode);

    new void AddRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

    new void DeleteRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);

    [return: MarshalAs(UnmanagedType.Interface)]
    new ISelectionSet Validate([In, MarshalAs(UnmanagedType.Interface)] IQueryFilter Selection, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    [return: MarshalAs(UnmanagedType.Interface)]
    new ISelectionSet ValidateSelection([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet Selection, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    [return: MarshalAs(UnmanagedType.Interface)]
    new ISet ValidateSet([In, MarshalAs(UnmanagedType.Interface)] ISet Selection);

    /// <summary>
    /// Declared last, so it takes the slot after every redeclared member.
    /// </summary>
    void AlterRule([In, MarshalAs(UnmanagedType.Interface)] IRule Rule);
  }
}
