/*
 * Wraps a creatable COM collection of schematic algorithms. Add takes one as an interface pointer,
 * Next returns one, and Reset and Clear take no arguments.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("1D103FE8-DE17-4A6F-AAAD-7E31C324F9B6")]
    public class EnumSchematicAlgorithmClass : EnumSchematicAlgorithm, IEnumSchematicAlgorithm
    {
        /// <summary>
        /// A null interface pointer returned by the COM object arrives here as a null reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISchematicAlgorithm Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ISchematicAlgorithm pAlgorithm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }
}
