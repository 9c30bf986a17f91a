namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Replica wrapper; Init copies its state from another IReplica.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("92008893-9E26-46EB-BAF7-FDF8BEAC848E"), ComImport]
    public class ReplicaClass : Replica, IReplica, IReplicaEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IReplica otherReplica);
    }
}
