// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// Creatable COM class: constructing it creates the native object registered under this CLSID,
    /// and each extern member forwards to that object through IRevComponentCategoryEnum.
    /// </summary>
    [ComImport]
    [Guid("590D2A05-40CF-48B8-ACF3-BB366C9F10C5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevComponentCategoryEnumeratorClass : RevComponentCategoryEnumerator, IRevComponentCategoryEnum
    {
        /// <summary>
        /// Chooses which component category, by its GUID, the enumeration walks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCategory([In] Guid categoryID);

        /// <summary>
        /// Advances the enumeration and returns whether there was another entry to move to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MoveNext();

        /// <summary>
        /// Restarts the enumeration from its beginning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// GUID of the entry that the enumeration is currently on.
        /// </summary>
        public virtual extern Guid Current { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
