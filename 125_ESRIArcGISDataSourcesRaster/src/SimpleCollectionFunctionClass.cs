using System;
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
  /// Interface contract for a simple collection function.  </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("36442D0E-65AB-4C44-BFF7-ACF67E021E6F")]
  [ClassInterface(ClassInterfaceType.None)]
  public class SimpleCollectionFunctionClass : SimpleCollectionFunction, ESRI.ArcGIS.DataSourcesRaster.IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.DataSourcesRaster.IRasterKeyProperties
  {
    /// <summary>
    /// Binds the arguments to the function.</summary>
    /// <param name="pArguments">An input of type Object A set of Name Value pair arguments.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] Object pArguments);

    /// <summary>
    /// Updates the function.</summary>
    /// <remarks> Perform anything that needs to be done during an update.</remarks>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();

    /// <summary>
    /// Perform a read function against the function.</summary>
    /// <param name="pTlc">An input of type IPnt.</param>
    /// <param name="pRaster">The raster being read (optional).</param>
    /// <param name="pPixelBlock">An input of type IPixelBlock. On input, the result of the applying the source function.</param>
    /// <remarks> On output, the result of applying the function.</remarks>
    /// <remarks> Two methods are required to be implemented in the IRasterFunction interface. Read will be called multiple times.</remarks>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read(
      [In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc,
      [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster,
      [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

    /// <summary>
    /// Gets the Class ID for the interface.</summary>
    /// <param name="pClassID">An output of type UUID structure.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(
      out Guid pClassID);

    /// <summary>
    /// IPersistStream repeats GetClassID from IPersist, so this explicit entry keeps the
    /// persistence interface complete alongside the public GetClassID.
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
      // Read-only property; the BStr return marshaling must sit on the getter itself, not on the
      // property.
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// Returns the value of the property.</summary>
    /// <param name="sName">An input of type String. The keyword.</param>
    /// <returns>The value of the property.</returns>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern Object GetProperty(
      [In, MarshalAs(UnmanagedType.BStr)] String sName);

    /// <summary>
    /// Sets a key, value pair.</summary>
    /// <param name="sName">An input of type String. The keyword.</param>
    /// <param name="vtValue">The value of the property.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperty(
      [In, MarshalAs(UnmanagedType.BStr)] String sName,
      [In, MarshalAs(UnmanagedType.Struct)] Object vtValue);

    /// <summary>
    /// Removes a key, value pair.</summary>
    /// <param name="sName">An input of type String. The keyword, sName, to remove.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveProperty(
      [In, MarshalAs(UnmanagedType.BStr)] String sName);

    /// <summary>
    /// Gets all the properties supported for this interface.</summary>
    /// <param name="ppNames">An output of type IStringArray. List of the names of the properties.</param>
    /// <param name="ppValues">IVariantarray Array of the values for properties corresponding to Names.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetAllProperties(
      [Out, MarshalAs(UnmanagedType.Interface)] out IStringArray ppNames,
      [Out, MarshalAs(UnmanagedType.Interface)] out IVariantArray ppValues);

    /// <summary>
    /// Returns the value of the property for a particular band.</summary>
    /// <param name="sName">An input of type String. The keyword.</param>
    /// <param name="BandIndex">An input of type Integer. Band Index for BandProperty.  Value is zero based.</param>
    /// <returns>The value of the property.</returns>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern Object GetBandProperty(
      [In, MarshalAs(UnmanagedType.BStr)] String sName,
      [In] Int32 BandIndex);

    /// <summary>
    /// Sets a new keyword and value for a particular band.</summary>
    /// <param name="sName">An input of type String. The keyword.</param>
    /// <param name="BandIndex">An input of type Integer. Band Index for BandProperty.  Value is zero based.</param>
    /// <param name="vtValue">Value for Key.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetBandProperty(
      [In, MarshalAs(UnmanagedType.BStr)] String sName,
      [In] Int32 BandIndex,
      [In, MarshalAs(UnmanagedType.Struct)] Object vtValue);

    /// <summary>
    /// Removes a key and value for a particular band.</summary>
    /// <param name="sName">An input of type String. The keyword to remove.</param>
    /// <param name="BandIndex">An input of type Integer. Band Index for BandProperty.  Value is zero based.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveBandProperty(
      [In, MarshalAs(UnmanagedType.BStr)] String sName,
      [In] Int32 BandIndex);

    /// <summary>
    /// Gets all the properties for a particular band.</summary>
    /// <param name="BandIndex">An input of type Integer. Band Index. Value is zero based.</param>
    /// <param name="ppNames">An output of type IStringArray.</param>
    /// <param name="ppValues">IVariantarray Array of the values for properties corresponding to Names.</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetAllBandProperties(
      [In] Int32 BandIndex,
      [Out, MarshalAs(UnmanagedType.Interface)] out IStringArray ppNames,
      [Out, MarshalAs(UnmanagedType.Interface)] out IVariantArray ppValues);
  }
}
