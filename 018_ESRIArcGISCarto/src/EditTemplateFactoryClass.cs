/*
 * Wraps a creatable COM factory whose only method builds an IEditTemplate from a name string and
 * an ILayer.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [Guid("09876368-3969-40F4-BF3A-60805EB29598")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EditTemplateFactoryClass : IEditTemplateFactory, EditTemplateFactory
    {

        /// <summary>
        /// Name is marshalled as a BSTR and Layer as an interface pointer, and the result comes
        /// back as an IEditTemplate reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEditTemplate Create([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
    }
}

#pragma warning restore 1591
