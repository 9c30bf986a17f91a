//
// ESRI.ArcGIS.TrackingAnalyst.TrackingLabelClass.cs
//
namespace ESRI.ArcGIS.TrackingAnalyst {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// ComImport with this CLSID makes `new TrackingLabelClass()` create the registered COM object.
    /// No managed state is kept, so every property read or write goes to the COM side.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((System.Int16)2)]
    [Guid("63449251-ED92-11D5-B81A-00010265ADC5")]
    public class TrackingLabelClass : TrackingLabel, ITrackingLabel, ITrackingTextLabel, ISupportErrorInfo {
        
        /// <summary>
        /// A call on the class reference uses this public Draw. A call through ITrackingTextLabel
        /// uses the explicit Draw further down, and both reach the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface)] IDisplay piDisplay);
        
        extern bool ITrackingTextLabel.Dirty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The ID is exchanged as a BSTR in both directions, so the marshaler converts between
        /// managed strings and COM strings on each get and set.
        /// </summary>
        extern string ITrackingTextLabel.ID {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Envelope is read-only, while Location below can be both read and written.
        /// </summary>
        extern IEnvelope ITrackingTextLabel.Envelope {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern IGeometry ITrackingTextLabel.Location {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ITrackingTextLabel.Draw([MarshalAs(UnmanagedType.Interface)] IDisplay piDisplay);
        
        extern bool ITrackingTextLabel.Visible {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// PixelOffset is a 16-bit short, so it holds values from -32768 to 32767.
        /// </summary>
        extern short ITrackingTextLabel.PixelOffset {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        extern double ITrackingTextLabel.OffsetAngle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// riid is the interface identifier passed by reference. Under the standard
        /// ISupportErrorInfo contract, the object answers whether errors raised through that
        /// interface carry extended IErrorInfo details.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}
