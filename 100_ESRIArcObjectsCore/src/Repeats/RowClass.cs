/*
 * Wraps a creatable native COM row object and keeps no managed state, forwarding each extern
 * member through COM interop. It declares members for storing and deleting the row, a group of On*
 * event entry points plus InitDefaultValues, a read of original values by index, and a batch
 * delete over an ISet. It also has validation queries that return invalid fields and rules, and
 * notifications that carry a relationship class and the related objects that changed, moved or
 * rotated.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

[ComImport]
[Guid("F94F7533-9FDF-11D0-BEC7-00805F7C4268")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class RowClass : Row, IRow, IRowBuffer, IRowEvents, IRowSubtypes, IRowChanges, IRowCompare, IRowEdit, IValidate, IRelatedObjectEvents, ISupportErrorInfo
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Store();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Delete();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnChanged();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnDelete();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnInitialize();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnNew();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void OnValidate();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InitDefaultValues();

    /// <summary>
    /// SpecialName marks this as the accessor of an indexed property; Index crosses as a plain int,
    /// and the value comes back marshaled from a VARIANT, so callers cast it to the type they
    /// expect.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_OriginalValue([In] int Index);

    /// <summary>
    /// DeleteSet takes every row to delete in one ISet rather than needing one call per row.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteSet(
      [In][MarshalAs(UnmanagedType.Interface)] ISet Rows);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFields GetInvalidFields();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEnumRule GetInvalidRules();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEnumRule GetInvalidRulesByField(
      [In][MarshalAs(UnmanagedType.BStr)] string FieldName);

    /// <summary>
    /// Validate returns a bool and fills errorMessage from a BSTR converted to a .NET string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string errorMessage);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RelatedObjectChanged(
      [In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, 
      [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RelatedObjectMoved(
      [In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, 
      [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, 
      [In][MarshalAs(UnmanagedType.Interface)] ILine MoveVector);

    /// <summary>
    /// The set variants pass two ISet collections, the objects that changed and the objects that
    /// need to change, together with the same move vector or rotation as the single-object calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RelatedObjectSetMoved(
      [In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, 
      [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, 
      [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, 
      [MarshalAs(UnmanagedType.Interface)] ILine MoveVector);

    /// <summary>
    /// Origin is the rotation point as an IPoint and Angle a plain double; RelatedObjectSetRotated
    /// takes the same pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RelatedObjectRotated(
      [In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, 
      [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, 
      [MarshalAs(UnmanagedType.Interface)] IPoint Origin, 
      double Angle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RelatedObjectSetRotated(
      [In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, 
      [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, 
      [In][MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, 
      [MarshalAs(UnmanagedType.Interface)] IPoint Origin, 
      double Angle);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
}
}
