namespace ESRI.ArcGIS.esriSystem
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wrapper for the licence-query coclass. IsLicensed checks a single product code; DefaultProduct names the default one.
    /// </summary>
    [ComImport, ClassInterface((short) 0), TypeLibType((short) 2), Guid("2CCA83E3-EFE4-4CBA-9852-6C0C7521AD8E")]
    public class ESRILicenseInfoClass : ESRILicenseInfo, IESRILicenseInfo
    {
        /// <summary>
        /// Returns whether the product identified by the given code is licensed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLicensed([In] esriProductCode ProductCode);

        public virtual extern esriProductCode DefaultProduct { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
