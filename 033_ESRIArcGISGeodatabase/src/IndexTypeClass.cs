namespace ESRI.ArcGIS.Geodatabase
{


    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// Runtime wrapper for the index data type used by geoprocessing. The Guid is its CLSID and
    /// FCanCreate allows `new IndexTypeClass()`. All members must stay extern, as the class is
    /// ComImport. CreateValue parses text into a value object of this type. ValidateDataType and
    /// ValidateValue report problems through the returned IGPMessage rather than by throwing, so
    /// callers must check that message before using a value.
    /// </summary>
    [ComImport]
    [Guid("37B22058-107E-4BCE-9A52-81B31FB2F0A4")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class IndexTypeClass : IndexType, IIndexType, IGPDataType, IClone
    {
        /// <summary>
        /// Required implemented member of the IGPDataType interface. Converts a string representation of the a geoprocessing value object to its corresponding IGPValue implementation. The behavior of this method is specific to the type of geoprocessing data type; for example, a multivalue type converts the string into a collection of geoprocessing values, a double value type converts the string representation into a double. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue(
            [In] [MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// Required implemented member of the IGPDataType interface. Returns a GPMessage specifying whether the IGPDataType can be converted into the specified target IGPDataType. A invalid message is returned if the value cannot be converted into the specified target IGPDataType. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType(
            [In] [MarshalAs(UnmanagedType.Interface)] IGPDataType Type);

        /// <summary>
        /// Required implemented member of the IGPDataType interface. It returns a GPMessage value indicating if the specified GPValue is valid against the specified GPDomain. For example, if the domain is a GPLongDomain and the value is a string the result is an invalid message.
        /// 
        /// This may invoke the specified domain's Validate method to perform domain specific validation, depending on the domain type. For example, if the domain is a GPLongDomain this method invokes the GPLongDomain's Validate method against the value to ensure that it is within the specified domain limits. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue(
            [In] [MarshalAs(UnmanagedType.Interface)] IGPValue Value,
            [In] [MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);

        /// <summary>
        /// Required implemented member of the IClone interface. Create a duplicate clone object. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Required implemented member of the IClone interface. Copies properties and behavior from another object. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// Required implemented member of the IClone interface. Used when comparing two objects for their properties. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        /// <summary>
        /// Required implemented member of the IClone interface. Used when comparing expected equality to if the variables are referencing the same object instance. </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
