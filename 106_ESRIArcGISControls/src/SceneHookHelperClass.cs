// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Creatable COM class with no class interface. Its extern members run in the native object
    /// whose CLSID is the Guid given here.
    /// </summary>
    [ComImport, Guid("25CA73FA-BEC6-4771-9568-4DAF2467D0AE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SceneHookHelperClass : SceneHookHelper, ISceneHookHelper
    {
        /// <summary>
        /// Implements ISceneHookHelper.Hook with the same IDispatch marshaling in both directions,
        /// so the two declarations must stay in step.
        /// </summary>
        public virtual extern object Hook { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
    }
}
