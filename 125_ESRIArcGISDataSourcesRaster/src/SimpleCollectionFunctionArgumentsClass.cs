using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DataSourcesRaster
{
  /// <summary>
  /// Interface contract for a collection of IRasterFunctionArguments</summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("7DB35841-5563-4F43-8248-1FBFE10FD4FE")]
  [ClassInterface(ClassInterfaceType.None)]
  public class SimpleCollectionFunctionArgumentsClass : SimpleCollectionFunctionArguments, ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments, ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2, ESRI.ArcGIS.DataSourcesRaster.ISimpleCollectionFunctionArguments, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
  {
    /// <summary>
    /// Gets the value of an argument by name.</summary>
    /// <param name="Name">An input of type String. The argument name.</param>
    /// <returns>A System.Object</returns>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern Object GetValue(
      [In, MarshalAs(UnmanagedType.BStr)] String Name);

    /// <summary>
    /// Adds an argument into the collection.  Any previous values of the same name will be replaced.</summary>
    /// <param name="Name">An input of type String. The argument name.  If blank or empty String then the arguments value will be set to the base collection values.</param>
    /// <param name="Value">Value.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void PutValue(
      [In, MarshalAs(UnmanagedType.BStr)] String Name,
      [In, MarshalAs(UnmanagedType.Struct)] Object Value);

    /// <summary>
    /// Removes an argument by name.</summary>
    /// <param name="Name">An input of type String. The argument name, Name.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove(
      [In, MarshalAs(UnmanagedType.BStr)] String Name);

    /// <summary>
    /// Removes all entries in the collection by resetting all to NULL.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();

    /// <summary>
    /// Resolve the given row.</summary>
    /// <param name="pRow">An input of type IRow. The input raster layer.</param>
    /// <param name="pPropertySet">An input of type IPropertySet. Property Set Object.</param>
    /// <remarks> The Collection function properties will be resolved. Any value that is of type IRow and Table will be resolved to the supplied row.</remarks>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

    /// <summary>
    /// Update the function based on the supplied row and property set.</summary>
    /// <param name="pRow">An input of type IRow. Input raster layer.</param>
    /// <param name="pPropertySet">An input of type IPropertySet. Container of IRaster Dataset's indexed by identifer.</param>
    /// <param name="pTemplateArguments">A template argument collection. Used to mapy composit.</param>
    /// <remarks> Builds a new collection of arguments by ensuring that the row and propertyset correctly map to the resolved arguments. Any value that is not set or if its a Row or Table type, will be set from the Row/PropertySet supplied.</remarks>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update(
      [In, MarshalAs(UnmanagedType.Interface)] IRow pRow,
      [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet,
      [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

    /// <summary>
    /// Explicit IRasterFunctionArguments2 implementation; a caller holding that interface reaches
    /// the native entry directly, so it must keep the same name and BStr/Struct marshaling as the
    /// public GetValue above or the call will not match the native slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern Object IRasterFunctionArguments2.GetValue([In, MarshalAs(UnmanagedType.BStr)] String Name);

    /// <summary>
    /// PutValue through IRasterFunctionArguments2; the value is marshaled as a VARIANT, so the
    /// managed object must be of a type that converts to one, or marshaling fails before the native
    /// call is made.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.PutValue([In, MarshalAs(UnmanagedType.BStr)] String Name, [In, MarshalAs(UnmanagedType.Struct)] Object Value);

    /// <summary>
    /// Remove through IRasterFunctionArguments2; the name crosses as a BStr, like the public Remove
    /// above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.Remove([In, MarshalAs(UnmanagedType.BStr)] String Name);

    /// <summary>
    /// RemoveAll through IRasterFunctionArguments2; it takes no arguments, matching the public
    /// RemoveAll.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.RemoveAll();

    /// <summary>
    /// Resolve through IRasterFunctionArguments2; the row and property set cross as plain interface
    /// pointers, in the same order as the public Resolve.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.Resolve([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

    /// <summary>
    /// Update through IRasterFunctionArguments2; the parameter order is row, property set, template
    /// arguments, and it must stay in step with the public Update so both paths bind to the same
    /// native member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionArguments2.Update([In, MarshalAs(UnmanagedType.Interface)] IRow pRow, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

    /// <summary>
    /// Return a JSON representation of the object.</summary>
    /// <returns>An ESRI.ArcGIS.esriSystem.IJSONObject.</returns>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IJSONObject ToJSON();

    /// <summary>
    /// Initializes the Object based on the JSON representation.</summary>
    /// <param name="pJSON">An input of type IJSONObject. JSON Representation of the Object.</param>
    /// <param name="pOptRFTMapper">An input of type IRasterFunctionTemplateMapper. Mapping of Template Names to Function Template Objects.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

    /// <summary>
    /// Gets the function multidimensional info.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IMultidimensionalInfo get_MultidimensionalInfo();

    /// <summary>
    /// Overrides the function multidimensional info.</summary>
    /// <param name="ppMultidimensionalInfo">An input of type IJSONObject.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_MultidimensionalInfo(
      [In, MarshalAs(UnmanagedType.Interface)] IJSONObject ppMultidimensionalInfo);

    /// <summary>
    /// Gets the Class ID for the interface.</summary>
    /// <param name="pClassID">An output of type UUID structure.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(
      out Guid pClassID);

    /// <summary>
    /// IPersistStream inherits GetClassID from IPersist, so it gets its own explicit slot here;
    /// removing it would leave that interface without a bound entry for the method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

    /// <summary>
    /// Determines if the instance has been modified since the last save.</summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();

    /// <summary>
    /// Loads the instances from the specified stream.</summary>
    /// <param name="pstm">A reference of type IStream.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load(
      [In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

    /// <summary>
    /// Saves the instance into the specified stream.</summary>
    /// <param name="pstm">A reference of type IStream.</param>
    /// <param name="fClearDirty">Not used (Optional).</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save(
      [In, MarshalAs(UnmanagedType.Interface)] IStream pstm,
      [In] int fClearDirty);

    /// <summary>
    /// Retrieves the size of the stream onto which a instance would be saved in bytes.</summary>
    /// <param name="pcbSize">Size of the stream.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(
      out _ULARGE_INTEGER pcbSize);

    /// <summary>
    /// Serialize the object to a stream.</summary>
    /// <param name="data">An input of type IXMLSerializeData. The data to be serialized.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    /// <summary>
    /// Deserialize the Object from a stream.</summary>
    /// <param name="data">An input of type IXMLSerializeData. The data to be deserialized.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

    /// <summary>
    /// Minumum XML Namespace version supported.</summary>
    /// <remarks> Used to determine what the minimum level of serialization required.</remarks>
    public virtual extern String MinNamespaceSupported
    {
      // The getter is internal-call and marshals its result as a BStr; the property is read-only,
      // with no setter declared.
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

      // IRasterFunctionArguments2 members, as the interface declares them.
      extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      extern ESRI.ArcGIS.esriSystem.IVariantArray ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
      extern ESRI.ArcGIS.esriSystem.IStringArray ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
  }
}
