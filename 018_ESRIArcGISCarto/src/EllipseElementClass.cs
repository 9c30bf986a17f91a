#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto {


    /// <summary>
    /// Description of the ELLIPSE graphic element in a geographic map
    /// </summary>
    [ComImport()]
    [Guid("4EDA1081-12EA-11D3-9F8F-00C04F6BC8DD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EllipseElementClass : EllipseElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, IEllipseElement, IFillShapeElement, IGraphicElement, IBoundsProperties, ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize {
        
        /// <summary>
        /// Queries for the bounds of the element
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
        
        /// <summary>
        /// Queries for the outline (as a polygon) of the element
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon outline);
        
        /// <summary>
        /// Performs a hit test
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);
        
        /// <summary>
        /// Draws the element on a display in world coords
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        
        /// <summary>
        /// Activates the element
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
        
        /// <summary>
        /// Deactivates the element
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// Explicit implementation, reachable only through an IElementProperties2 reference. It is
        /// kept separate from the IElementProperties and IElementProperties3 members of the same
        /// name so that each interface maps to its own accessor.
        /// </summary>
        extern string IElementProperties2.Name {
            // The getter returns a COM BSTR, which the marshaller turns into a managed string.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter takes the value as an input-only BSTR, so no change to it flows back to
            // the caller.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Explicit IElementProperties2 counterpart of Type. It is marshalled as a BSTR, like Name.
        /// </summary>
        extern string IElementProperties2.Type {
            // Returns the BSTR value converted to a managed string.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Passes the new value in as a BSTR, input-only.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Plain bool with no MarshalAs override, so the default interop marshalling for bool
        /// applies.
        /// </summary>
        extern bool IElementProperties2.AutoTransform {
            // Reads the flag through IElementProperties2 only.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // Writes the flag as an input-only parameter.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a COM VARIANT. Only values that can be
        /// marshalled as a VARIANT can pass in either direction.
        /// </summary>
        extern object IElementProperties2.CustomProperty {
            // Returns the VARIANT, converted to a managed object.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // Sends the managed object as an input-only VARIANT.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// TRUE if it can rotate
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        /// <summary>
        /// Same shape as the IElementProperties2 Name, but bound to IElementProperties3. Which
        /// accessor runs depends on the interface type of the reference used.
        /// </summary>
        extern string IElementProperties3.Name {
            // Returns the BSTR as a managed string.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Input-only BSTR setter.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IElementProperties3 counterpart of Type, reachable only through that interface.
        /// </summary>
        extern string IElementProperties3.Type {
            // Returns the BSTR value.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Input-only BSTR setter.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IElementProperties3 counterpart of AutoTransform.
        /// </summary>
        extern bool IElementProperties3.AutoTransform {
            // Reads the flag through IElementProperties3.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // Writes the flag as an input-only parameter.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// IElementProperties3 counterpart of CustomProperty, also marshalled as a VARIANT.
        /// </summary>
        extern object IElementProperties3.CustomProperty {
            // Returns the VARIANT as a managed object.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // Sends the value as an input-only VARIANT.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// A call made through an IElementProperties3 reference lands here, not on the public
        /// CanRotate above. That public method serves calls made on the class type and through any
        /// listed interface that has no explicit CanRotate of its own.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern bool IElementProperties3.CanRotate();

        /// <summary>
        /// Of the interfaces listed here, only IElementProperties3 exposes this double property.
        /// </summary>
        extern double IElementProperties3.ReferenceScale {
            // Reads the scale through IElementProperties3.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // Writes the scale as an input-only double.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Matches Move in ITransform2D and shifts by the two offsets dx and dy in one call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        /// <summary>
        /// Takes the shift as a line, so the offset comes from the ILine passed in rather than from
        /// two numbers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine v);

        /// <summary>
        /// Scales about the given origin point, with separate factors for x and y.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double sx, double sy);

        /// <summary>
        /// Rotates about the given origin point by the supplied angle.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double rotationAngle);

        /// <summary>
        /// Applies a general ITransformation. The Direction value selects which way the
        /// transformation is applied.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);

        /// <summary>
        /// Matches IPropertySupport. The object is passed as a raw IUnknown, so any COM object can
        /// be offered for the check.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Also takes a raw IUnknown and reports a bool for that object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// SpecialName marks this as a property accessor, so it surfaces as an indexed Current
        /// property keyed by the IUnknown argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Takes and returns objects as raw IUnknown pointers, so callers must cast the result to
        /// the interface they need.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);

        /// <summary>
        /// Matches GetClassID, which the IPersistStream list needs; the class ID comes back through
        /// the out parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Determines whether an object has changed since it was last saved.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Initializes an object from the specified stream.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// Saves an object to a specified stream. The optional parameter determines whether the object is cleared of dirty status after being saved, or remains as if the save had never occurred.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// Retrieves the size of the stream needed in Save.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Creates and returns a copy of an object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Copies the properties of the source object to the target object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Indicates whether two objects have the same property values.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Indicates whether two ESRI.ArcGIS.esriSystem.IClone objects point to the same object. ESRI.ArcGIS.esriSystem.IClone objects that are identical also have the same property values.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Serializes an object to the Stream
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// Deserializes an object from a Stream
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        /// <summary>
        /// This and the next two properties are public virtual, so they serve both direct calls and
        /// any listed interface that declares a property with the same name and type.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The type is esriAnchorPointEnum, so only values of that enum can be assigned.
        /// </summary>
        public virtual extern esriAnchorPointEnum AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed as IFillSymbol, so only fill symbols can be set on this element.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IFillSymbol Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IElementProperties version of Name, separate from the IElementProperties2 and
        /// IElementProperties3 versions. It declares no MarshalAs, so the default string
        /// marshalling applies.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit IElementProperties version of Type, also with default string marshalling.
        /// </summary>
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Names the same IElementProperties interface through its fully qualified path. Unlike its
        /// neighbours it marshals the value as a VARIANT, matching the other CustomProperty
        /// members.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// Public virtual bool, reachable without a cast and through any listed interface that
        /// declares Locked.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
#pragma warning restore 1591
