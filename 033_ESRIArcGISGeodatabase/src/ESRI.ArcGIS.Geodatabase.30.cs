/*
 * Declares managed wrapper classes for five COM coclasses: raster definitions, raster storage
 * definitions, raster values, record arrays and records. Each class is marked ComImport with a
 * fixed class Guid, so constructing one with new asks COM to create that coclass. Every extern
 * InternalCall member has no managed body; the runtime forwards the call to the underlying COM
 * object. ClassInterfaceType.None means no class interface is generated, so callers work through
 * the listed interfaces, and explicitly implemented members are reachable only after a cast to
 * their interface. The classes hold no managed state of their own; all values live in the COM
 * objects.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps the raster definition coclass; the FCanCreate flag marks it as creatable, and it
    /// exposes cloning, stream persistence and XML serialization alongside both raster definition
    /// interfaces.
    /// </summary>
    [ComImport, Guid("A8386192-3659-4525-984F-5D643A40EE8C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RasterDefClass : RasterDef, IRasterDef, IRasterDef2, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        /// <summary>
        /// Returns the copy as an IClone interface pointer, so callers must cast it back to
        /// RasterDefClass or one of its interfaces to use the raster properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Overwrites this object's state from src; the argument is marshalled as a COM interface
        /// pointer, so any object passed must expose IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// IsEqual and IsIdentical take the same IClone argument, and both results come from the
        /// COM object; the managed side adds no comparison logic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// Writes the coclass identifier into the out parameter, which lets a persistence stream
        /// record which class to recreate before Load is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads state from a COM IStream; it needs a stream positioned at data previously written
        /// by Save for the same class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int rather than bool because it maps to a COM BOOL: any nonzero value
        /// asks the object to clear its dirty flag after saving, and zero leaves the flag
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports the stream size through the 64-bit unsigned _ULARGE_INTEGER structure, which
        /// callers can use to size a buffer before calling Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Serialize and Deserialize exchange state through an IXMLSerializeData object, giving an
        /// XML alternative to the binary IStream path of Load and Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// The string is marshalled as a BSTR in both directions, so the runtime converts between
        /// managed strings and COM BSTRs on each get and set.
        /// </summary>
        extern string IRasterDef2.Description
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Explicit implementation: this property is visible only through an IRasterDef2 reference,
        /// not on RasterDefClass directly.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IRasterDef2.SpatialReference
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        /// <summary>
        /// IsManaged and IsRasterDataset are plain bools with no MarshalAs attribute, so they use
        /// the runtime's default bool marshalling for COM interfaces.
        /// </summary>
        extern bool IRasterDef2.IsManaged
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern bool IRasterDef2.IsRasterDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// IRasterDef declares its own SpatialReference, so it needs a separate explicit member;
        /// each interface has its own vtable slot, and the runtime dispatches each call to the
        /// matching interface on the COM object.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IRasterDef.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Wraps the raster storage definition coclass, with the same cloning, stream and XML
    /// persistence members as RasterDefClass plus tiling, pyramid, compression and cell geometry
    /// settings.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("82ABC602-67F9-4042-BEE1-645B0139FD70"), ClassInterface(ClassInterfaceType.None)]
    public class RasterStorageDefClass : RasterStorageDef, IRasterStorageDef, IRasterStorageDef2, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// TileWidth and TileHeight are plain int properties; any range check on the values happens
        /// inside the COM object, not here.
        /// </summary>
        extern int IRasterStorageDef2.TileWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern int IRasterStorageDef2.TileHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// The resampling type is a managed enum passed to COM as its underlying integer value.
        /// </summary>
        extern rstResamplingTypes IRasterStorageDef2.PyramidResampleType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern int IRasterStorageDef2.PyramidLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// CompressionType and CompressionQuality appear on both storage definition interfaces, so
        /// each interface gets its own explicit declaration further down.
        /// </summary>
        extern esriRasterCompressionType IRasterStorageDef2.CompressionType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        extern int IRasterStorageDef2.CompressionQuality
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }

        /// <summary>
        /// Origin is an IPoint interface pointer, while CellSize uses IPnt; the two property types
        /// differ, so values cannot be swapped between them without conversion.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IPoint IRasterStorageDef2.Origin
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        extern IPnt IRasterStorageDef2.CellSize
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// Written with fully qualified attribute names but otherwise equivalent to the
        /// IRasterStorageDef2 version; the setter has no In attribute, which is the default
        /// direction for a by-value parameter.
        /// </summary>
        extern esriRasterCompressionType IRasterStorageDef.CompressionType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int IRasterStorageDef.CompressionQuality { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Wraps the raster value coclass; unlike the definition classes it supports stream persistence
    /// only, with no IClone or IXMLSerialize.
    /// </summary>
    [ComImport, Guid("93D0B191-6BF1-418F-AB89-6F290278C245"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RasterValueClass : RasterValue, IRasterValue, IRasterValue2, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        /// <summary>
        /// Public method with the same signature as the IRasterValue2 member below; the public one
        /// satisfies any interface that declares this signature but has no explicit implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEmptyRasterDataset([In] int nBands, [In] rstPixelType PixelType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// RasterStorageDef, Extent, RasterDataset, RasterDatasetName and Raster are interface
        /// pointers marshalled in both directions, and each get or set crosses into the COM object.
        /// </summary>
        extern IRasterStorageDef IRasterValue2.RasterStorageDef
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        extern ESRI.ArcGIS.Geometry.IEnvelope IRasterValue2.Extent
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        extern IRasterDataset IRasterValue2.RasterDataset
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        extern ESRI.ArcGIS.esriSystem.IName IRasterValue2.RasterDatasetName
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        extern IRaster IRasterValue2.Raster
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }

        /// <summary>
        /// Explicit IRasterValue2 version, reached only through an IRasterValue2 reference; both
        /// versions are extern and dispatch to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRasterValue2.SetEmptyRasterDataset([In] int nBands, [In] rstPixelType PixelType);
    }

    /// <summary>
    /// Wraps the record array coclass; it implements one interface and no persistence, so its
    /// contents cannot be saved through these members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E0A5BFFB-C720-4562-A61F-43679C04CAF3"), ClassInterface(ClassInterfaceType.None)]
    public class RecordArrayClass : RecordArray, IRecordArray
    {
        /// <summary>
        /// Remove and Insert take an int position that is passed to COM unchecked; validating the
        /// range is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Add and Insert pass each IRecord as an interface pointer, so the array receives a
        /// reference to the record rather than a managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IRecord rec);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IRecord rec);
    }

    /// <summary>
    /// Wraps the record coclass, which can be built up value by value and serialized to XML.
    /// </summary>
    [ComImport, Guid("6C2DE02A-1B28-4680-B65F-5F2F58BF1FFA"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RecordClass : Record, IRecord, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        /// <summary>
        /// UnmanagedType.Struct marshals the object argument as a COM VARIANT, so Value must be a
        /// type the runtime can convert to a VARIANT or the call fails during marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Serialize writes the record's values to an IXMLSerializeData object, and Deserialize
        /// reads them back from one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    }
}
