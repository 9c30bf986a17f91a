/*
 * Wraps a creatable COM collection of schematic query parameters. It implements both a reading
 * interface and an editing interface, so Add, Next, Reset and Empty all act on one COM object.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("6468C720-E47F-4B09-A673-BCC21BD1276F"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EnumSchematicQueryParameterClass : EnumSchematicQueryParameter, IEnumSchematicQueryParameter, IEnumSchematicQueryParameterEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISchematicQueryParameter Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// The parameter passes as an interface pointer, and a failing HRESULT from the COM side is
        /// thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ISchematicQueryParameter QueryParameter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
    }
}
