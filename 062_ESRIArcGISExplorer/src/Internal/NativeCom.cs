using System;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Reference counting of native COM objects held by the handle classes: AddRef and Release are the
    /// second and third entries of every COM object's method table.
    /// </summary>
    internal static unsafe class NativeCom
    {
        internal static uint AddRef(void* p)
        {
            if (p == null)
                return 0;
            void** vtable = *(void***)p;
            return ((delegate* unmanaged[Stdcall]<void*, uint>)vtable[1])(p);
        }

        internal static uint Release(void* p)
        {
            if (p == null)
                return 0;
            void** vtable = *(void***)p;
            return ((delegate* unmanaged[Stdcall]<void*, uint>)vtable[2])(p);
        }
    }
}
