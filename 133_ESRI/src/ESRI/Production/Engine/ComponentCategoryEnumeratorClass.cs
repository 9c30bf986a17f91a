// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// The engine's component category enumerator (a COM class; not here).
    /// </summary>
    [Guid("131F2231-8501-4B33-8C3A-A303E815E572")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ComponentCategoryEnumeratorClass : IComponentCategoryEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCategory(Guid guidCATID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MoveNext();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        public virtual extern Guid Current
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
