/*
 * Wraps a natively implemented table template as a COM-imported creatable class. Every member is
 * an extern whose call the runtime hands to the underlying object, so no layout logic runs in
 * managed code. The template is shaped by row and column counts and column widths. It is styled
 * per cell or per IGteCellsRange with line and fill symbols, can have cells merged into ranges,
 * and is sized through the optimal height and width calculations. PopulateFieldElements takes an
 * IGteDataContent, and GenerateElements takes an IDisplay and returns IGteTableElements. IClone
 * and IPersistStream copy and store the native template.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
  /// <summary>
  /// Declares no members of its own. The CoClass attribute lets `new GteGenericTableTemplate()`
  /// create the class below, while the members come from IGteGenericTableTemplate.
  /// </summary>
  [ComImport]
  [CoClass(typeof (GteGenericTableTemplateClass))]
  [Guid("024931D0-8219-40D9-8AD5-83598EC154FD")]
  public interface GteGenericTableTemplate : IGteGenericTableTemplate
  {
  }

  /// <summary>
  /// No class interface is generated, so the object is reached only through the interfaces it
  /// lists. FCanCreate marks it as creatable.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("2F9508DE-93DC-4881-BBE5-FBBC31969862")]
  [ClassInterface(ClassInterfaceType.None)]
  public class GteGenericTableTemplateClass : GteGenericTableTemplate, IGteGenericTableTemplate, IClone, IPersist, IPersistStream
  {
    /// <summary>
    /// The SpecialName get_/set_ pair forms an indexed ColumnWidth property of doubles. None of
    /// these externs is marked PreserveSig, so a failing HRESULT from the native side surfaces as
    /// an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern double get_ColumnWidth([In] int nIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_ColumnWidth([In] int nIndex, [In] double pWidth);

    /// <summary>
    /// Rows and columns change in counts. The Add methods take only a count, while the Insert and
    /// Delete methods take a starting index and a count.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddRows([In] int nCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InsertRows([In] int nRowIndex, [In] int nCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteRows([In] int nRowIndex, [In] int nCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddColumns([In] int nCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InsertColumns([In] int nRowIndex, [In] int nCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeleteColumns([In] int nColumnIndex, [In] int nCount);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Empty();

    /// <summary>
    /// Borders are addressed by row, column and a gteBorderType value. ComAliasName records the
    /// type-library name of the enum, which is marshalled as the managed gteBorderType.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ILineSymbol GetCellBorder([In] int nRowIndex, [In] int nColumnIndex, [ComAliasName("ESRI.Production.Engine.gteBorderType"), In] gteBorderType borderType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetCellBorder([In] int nRowIndex, [In] int nColumnIndex, [ComAliasName("ESRI.Production.Engine.gteBorderType"), In] gteBorderType borderType, [MarshalAs(UnmanagedType.Interface), In] ILineSymbol pBorderSymbol);

    /// <summary>
    /// The range variants apply a single symbol across an IGteCellsRange instead of across one
    /// cell.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetRangeBorder([MarshalAs(UnmanagedType.Interface), In] IGteCellsRange pCellsRange, [ComAliasName("ESRI.Production.Engine.gteBorderType"), In] gteBorderType borderType, [MarshalAs(UnmanagedType.Interface), In] ILineSymbol pBorderSymbol);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IFillSymbol GetCellBackground([In] int nRowIndex, [In] int nColumnIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetCellBackground([In] int nRowIndex, [In] int nColumnIndex, [MarshalAs(UnmanagedType.Interface), In] IFillSymbol pFillSymbol);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetRangeBackground([MarshalAs(UnmanagedType.Interface), In] IGteCellsRange pRange, [MarshalAs(UnmanagedType.Interface), In] IFillSymbol pFillSymbol);

    /// <summary>
    /// Merging is queried per cell. GetMergedRange returns the IGteCellsRange for the cell at the
    /// given row and column.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsCellMerged([In] int nRowIndex, [In] int nColumnIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGteCellsRange GetMergedRange([In] int nRowIndex, [In] int nColumnIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGteCellsRange GetAmbientRange([MarshalAs(UnmanagedType.Interface), In] IGteCellsRange pRange);

    /// <summary>
    /// bContained has no [In] attribute, unlike the other parameters, but a by-value bool is passed
    /// in either way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGteEnumCellsRange GetTableCellsRanges([MarshalAs(UnmanagedType.Interface), In] IGteCellsRange pRange, bool bContained);

    /// <summary>
    /// Cell content comes back as an IGteCellContentElements interface for the given row and
    /// column.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGteCellContentElements GetCellContent([In] int nRowIndex, [In] int nColumnIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MergeCellsRange([MarshalAs(UnmanagedType.Interface), In] IGteCellsRange pCellsRange);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UnmergeCellsRange([MarshalAs(UnmanagedType.Interface), In] IGteCellsRange pCellsRange);

    /// <summary>
    /// Each optimal-size call returns a double for one row or column, measured over a start-to-stop
    /// span of the other dimension. The flag states whether that other dimension is held fixed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double CalcRowOptimalHeight([In] int nRowIndex, [In] int nStartColumn, [In] int nStopColumn, [In] bool bFixedWidth);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern double CalcColumnOptimalWidth([In] int nColumnIndex, [In] int nSartRow, [In] int nStopRow, [In] bool bFixedHeight);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PopulateFieldElements([MarshalAs(UnmanagedType.Interface), In] IGteDataContent pDataContent);

    /// <summary>
    /// Scale takes separate x and y factors, so width and height can be scaled unevenly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Scale([In] double sx, [In] double sy);

    /// <summary>
    /// Element generation needs an IDisplay and returns the result as IGteTableElements.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGteTableElements GenerateElements([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RepairFlexMargins();

    /// <summary>
    /// IClone and IPersistStream members follow; they duplicate, compare and persist the native
    /// template.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IClone Clone();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IPersistStream.GetClassID(out Guid pClassID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
  }
}
