namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wrapper for a native version info object, reached through IVersionInfo.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("23A7329C-AB83-11D4-A64C-0008C711C8C1")]
    public class VersionInfoClass : IVersionInfo, VersionInfo
    {
        /// <summary>
        /// Answers for the current user.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsOwner();
    }
}
