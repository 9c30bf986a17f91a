/*
 * Wraps a COM error object that exposes a read-only message and error type and can be written to
 * or read from XML through IXMLSerialize, with every call forwarded to the COM object.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// Summary description for PLTSErrorClass.
    /// </summary>
    [ComImport]
    [Guid("26FEE05B-7064-4740-B5A7-11BDD1394A7D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PLTSErrorClass : PLTSError, IPLTSError, IXMLSerialize
    {
        #region IXMLSerialize Members
        /// <summary>
        /// Serializes the XML.
        /// </summary>
        /// <param name="data">The data.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data); // interface IXMLSerialize 

        /// <summary>
        /// Deserializes the XML.
        /// </summary>
        /// <param name="data">The data.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern public virtual void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data); // interface IXMLSerialize 
        #endregion
        /// <summary>
        /// Only a getter is declared, so the error text cannot be set from managed code; the COM
        /// object supplies it.
        /// </summary>
        public virtual extern string ErrorString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The category comes back as a pltsEnumErrorType value, also read-only from managed code.
        /// </summary>
        public virtual extern pltsEnumErrorType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
