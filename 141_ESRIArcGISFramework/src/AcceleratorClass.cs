namespace ESRI.ArcGIS.Framework {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.ArcGIS.esriSystem;


    /// <summary>
    /// ESRI.ArcGIS.Framework.AcceleratorClass
    /// </summary>
    [ComImport()]
    [Guid("8A85D730-2949-49DA-8995-CEC77F68BDFA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AcceleratorClass : Accelerator, IAccelerator
    {

        /// <summary>
        /// Method Delete
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
    }
}
