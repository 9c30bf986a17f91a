/*
 * Declares a COM interface with a fixed GUID for a message that holds two lists of VARIANT values,
 * arguments and columns. Each list is edited the same way: set at an index, append, remove at an
 * index and read at an index, and columns also have a raw read. The runtime forwards every call to
 * the native object's vtable. No coclass is attached, so instances must come from elsewhere.
 * DataMessage's wrapper derives from a same-named interface in GeoDatabaseExtensions, not from
 * this one.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so this is a vtable-only interface with no
    /// IDispatch. Slots follow declaration order, so the nine methods must not be reordered.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CC018A04-24FB-11D4-B34C-00104BA2ABCC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IDataMessage {
        
        /// <summary>
        /// InternalCall leaves the body to the runtime's COM call path. The value travels by
        /// pointer as a VARIANT; because the ref parameter is marked In, changes made on the native
        /// side are not copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setArgument([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void addArgument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void removeArgument([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// The returned VARIANT is converted to a managed object, so numeric values come back
        /// boxed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object getArgument([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void setColumn([System.Runtime.InteropServices.InAttribute()] int nIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void addColumn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pValue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void removeColumn([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object getColumn([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// This method has its own slot after getColumn and takes the same index parameter and
        /// VARIANT return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object getRawColumn([System.Runtime.InteropServices.InAttribute()] int nIndex);
    }
}
