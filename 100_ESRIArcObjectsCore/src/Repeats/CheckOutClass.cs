/*
 * Declares a COM-creatable check-out object with two native operations keyed by a replica
 * description and a check-out name. CheckOutData also takes a flag for transferring related
 * objects, while CheckOutSchema takes no extra arguments. Neither returns a value, so a failing
 * HRESULT surfaces as an exception from the interop layer. Progress events use the same
 * connection-point container pattern as the check-in classes.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DE0DDADD-814D-4C8A-ACFE-691E499ED8F3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcObjects.Core.IFeatureProgress\0ESRI.ArcObjects.Core.IReplicaProgress\0\0")]
    public class CheckOutClass : CheckOut, ICheckOut, IFeatureProgress_Event, IConnectionPointContainer, IReplicaProgress_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CheckOutData([In] [MarshalAs(UnmanagedType.Interface)] IReplicaDescription rDDescriptions, [In] bool transferRelObjects, [In] [MarshalAs(UnmanagedType.BStr)] string checkoutName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CheckOutSchema([In] [MarshalAs(UnmanagedType.Interface)] IReplicaDescription rDDescription, [In] [MarshalAs(UnmanagedType.BStr)] string checkoutName);
        
        /// <summary>
        /// EnumConnectionPoints returns through its out parameter an enumerator over the object's
        /// connection points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
