/*
 * Exposes a creatable COM layer factory to managed code; both members are InternalCall externs
 * forwarded to the native object, which returns layers as an IEnumLayer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [Guid("A41F1D23-50C0-428A-B0E8-99E99554304A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EngineCadLayerFactoryClass : EngineCadLayerFactory, ILayerFactory
    {
        #region ILayerFactory Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer LoadLayers();
        /// <summary>
        /// inputObject crosses as a raw IUnknown pointer, so any COM-callable object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer Create(
            [In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);

        #endregion
    }
}
