// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("DF039FD8-4147-467D-A4B3-DAE2704D063A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RandomColorRampClass : RandomColorRamp, IRandomColorRamp,IColorRamp
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateRamp(out bool ok);

        public virtual extern int Size { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern IEnumColors Colors { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
