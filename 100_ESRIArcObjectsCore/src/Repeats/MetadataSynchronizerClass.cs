/*
 * Exposes a native metadata synchronizer coclass to managed code. The class implements a
 * single-synchronizer interface together with a manager interface whose members address entries by
 * integer Index. All four members are extern InternalCall declarations, so the behavior, the valid
 * index range and what happens on a bad index are all decided by the native object.
 */
namespace ESRI.ArcObjects.Core
{

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C10124EE-3648-445E-A16B-9D2755FBD690")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class MetadataSynchronizerClass : ESRI.ArcObjects.Core.MetadataSynchronizer, ESRI.ArcObjects.Core.IMetadataSynchronizer, ESRI.ArcObjects.Core.IMetadataSynchronizerManager
    {
        
        /// <summary>
        /// itemDesc is marshaled as a BSTR, and Value is marshaled as a VARIANT because
        /// UnmanagedType.Struct is applied to an object, so Value may hold any type a VARIANT can
        /// carry. pPropertySet crosses as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IXmlPropertySet pPropertySet, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string itemDesc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The synchronizer selected by Index is returned as an IMetadataSynchronizer interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IMetadataSynchronizer GetSynchronizer([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The Enabled parameter has no MarshalAs attribute, so it crosses with the runtime's
        /// default bool marshaling for COM calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetEnabled([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] bool Enabled);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetEnabled([System.Runtime.InteropServices.InAttribute()] int Index);
    }
}
