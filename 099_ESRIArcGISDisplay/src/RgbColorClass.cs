// Written from its callers; GUID and further members taken from the original declaration in part 100.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A COM wrapper class: the runtime creates the native object registered under this class GUID,
    /// and each extern member marked InternalCall forwards to that object instead of running
    /// managed code. ClassInterfaceType.None means no class interface is generated, so COM clients
    /// reach the members only through the interfaces listed. FCanCreate marks the class as
    /// creatable. Because of the CoClass link on RgbColor, code that writes new RgbColor() gets an
    /// instance of this class.
    /// </summary>
    [ComImport, Guid("7EE9C496-D123-11D0-8383-080009B996CC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RgbColorClass : RgbColor, IRgbColor,IColor, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        /// <summary>
        /// Red, Green and Blue are plain int channel properties. Any range checking is done by the
        /// COM object, because nothing here checks the values.
        /// </summary>
        public virtual extern int Red { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern int Green { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern int Blue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// RGB and CMYK each read or set the whole color as a single int. How the channels are
        /// packed into it is decided on the COM side.
        /// </summary>
        public virtual extern int RGB { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern int CMYK { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern bool UseWindowsDithering { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCIELAB([In] double l, [In] double a, [In] double b);

        /// <summary>
        /// Returns the three CIELAB components through out parameters, so the caller's variables
        /// are overwritten when the call succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCIELAB(out double l, out double a, out double b);

        /// <summary>
        /// Declared as a byte, so the marshalled value can only be 0 through 255.
        /// </summary>
        public virtual extern byte Transparency { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern bool NullColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This is an explicit implementation. A call made through an IPersistStream reference
        /// lands here, while a call through IPersist or the class itself uses the public GetClassID
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty travels as an int in COM BOOL form, so any nonzero value asks for the dirty
        /// state to be cleared after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }
}
