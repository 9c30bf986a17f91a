// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Backs the GPFeatureLayer interface with a creatable COM class that implements IGPValue. Each
    /// member is an extern call that the runtime routes to the COM object.
    /// </summary>
    [ComImport, Guid("C1380168-85CE-4120-ADC1-5B870D4D4D4D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPFeatureLayerClass : GPFeatureLayer, IGPValue
    {
        /// <summary>
        /// The answer is computed inside the COM object, not in .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        /// <summary>
        /// Takes no input and returns nothing, so any change happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// The text arrives as a BSTR and is converted to a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// The text is sent as a BSTR, and the outcome returns as an IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}
