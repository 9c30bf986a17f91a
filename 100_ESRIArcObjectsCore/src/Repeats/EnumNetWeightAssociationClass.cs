/*
 * Binds a COM enumerator class whose Next returns INetWeightAssociation wrappers. It carries no
 * FCanCreate flag, and both of its members are forwarded to native code through InternalCall.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("E3D2B732-E652-11D4-9FEB-00C04F68E627")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumNetWeightAssociationClass : EnumNetWeightAssociation, IEnumNetWeightAssociation
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INetWeightAssociation Next();
    }
}
