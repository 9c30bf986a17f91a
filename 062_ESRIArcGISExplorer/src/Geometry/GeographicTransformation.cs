using ESRI.ArcGISExplorer.Internal;
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Geometry 
{
    /// <summary>
    /// Represents the formal transformation between a source coordinate system and a destination coordinate system. 
    /// </summary>
    [XmlSchemaProvider("GetXmlSchema")]
    public sealed partial class GeographicTransformation : IXmlSerializable, IDisposableWrapper 
    {
        private WrapperCore2 _core;

        private unsafe esriGeometry.IGeoTransformation* _pwFieldIGeoTransformation;

        private GeographicTransformation()
        {
        }

        /// <summary>
        /// Gets the first coordinate system from which the geographic transformation can be used to reconvert.
        /// </summary>
        public CoordinateSystem CoordinateSystem1   
        {
            // Alias for the source system; the transformation works in both directions, so "1" and
            // "2" carry no direction rule.
            get { return this.FromCoordinateSystem; }            
        }
                    
        /// <summary>
        /// Gets the second coordinate system from which the geographic transformation can be used to reconvert.
        /// </summary>
        public CoordinateSystem CoordinateSystem2
        {
            get { return this.ToCoordinateSystem; }            
        }

        /// <summary>
        /// Returns true if explorer expansion pack is installed.
        /// </summary>
        public static bool CanUseGridTransformations
        {
            get 
            {
                Internal.Environment.Init();
                ComHelpers.CheckSTAThread();
                return Internal.Environment.IsExpansionPackInstalled(Internal.Environment.ExpansionPacks.ProjectionEngineExpansionPack); 
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static GeographicTransformation CreateFromInternalObject(object obj)
        {
            return Marshaling.WrapAndUnwrap.InternalObjectToWrapper<GeographicTransformation>(obj);
        }

        internal unsafe GeographicTransformation(IUnknown* pUnk)
        {            
            // Setup and the thread check run before the pointer is bound, so the recorded thread
            // is the binding one.
            OnConstruction();

            SetIUnknown(pUnk);
        }

        internal unsafe IUnknown* GetIUnknown() 
        {
            return _core._pwIUnknown(this);
        }

        internal unsafe void AttachNew(IUnknown* pUnk)
        {
            _core.AttachNew(this, pUnk);      
        }

        internal unsafe void SetIUnknown(IUnknown* pUnk)
        {
            _core.SetIUnknown(this, pUnk);
        }

        #region IDisposableWrapper members

        void IDisposableWrapper.OnReleased()
        {                        
            _core.Disposed = true;            
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return GetType().Name;            
        }

        #endregion

        /// <summary>
        /// We override System.object.Equals() to make it straightforward to locate transformations that transform data between coordinate systems.
		/// Note: This does ***not*** mean we consider two object to be equal.
        /// </summary>
        public sealed override bool Equals(object obj) 
        {
            EntryPoint();
            
            // Only exact GeographicTransformation instances compare; null or other types are
            // unequal.
            if (obj == null || obj.GetType() != GetType())
            {
				return false;
            }

			// Equality is by name alone, so two distinct objects with the same name match in list
			// searches.
			return ((GeographicTransformation)obj).Name == this.Name;
        }

        /// <summary>
        /// We override System.object.GetHashCode() to make it straightforward to locate transformations that transform data between coordinate systems.
        /// </summary>
        public sealed override int GetHashCode() 
        {
            EntryPoint();
			// Hashes on the name to stay consistent with Equals.
			return Name.GetHashCode();
        }

        private string GetInfo()
        {
            return _core.GetInfo(this);
        }

        private void OnConstruction()
        {
            _core.OnConstruction(this);
        }

        private unsafe IUnknown* _pwIUnknown
        {
            get { return _core._pwIUnknown(this); }
        }

        private bool Attached
        {
            get { return _core.Attached; }
        }

        private void Guard()
        {
            _core.Guard(this);
        }

        private void EntryPoint()
        {
            _core.Guard(this);
        }

        private void EntryPointLazy()
        {
            _core.EntryPointLazy(this);
        }

        private unsafe int CoCreate(_GUID* clsid)
        {
            return _core.CoCreate(this, clsid);
        }

        private void Verify(int hr)
        {
            _core.Verify(hr);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public int GetRefCount()
        {
            return _core.GetRefCount();
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Object InternalObject
        {
            get
            {
                // See implementation for get_pwIUnknown()
                return _core.GetInternalObject(this);
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        internal unsafe esriGeometry.IGeoTransformation* GetIGeoTransformation() 
        {
            return _pwIGeoTransformation;
        }

        internal void Construct()
        {
            // There is no default native object to create, so a wrapper with no bound pointer
            // cannot be built lazily and throws.
            throw new InternalException("GeographicTransformation is null");
        }

        internal void Destroy()
        {            
        }

        internal bool EquivalentTo(GeographicTransformation gt)
        {
            EntryPoint();
            bool TransformsBetweenThisPair = false;
            // Same-named transformations are not "equivalent" here; Equals covers that case.
            if (gt.Name != this.Name)
            {                                
                // Returns true when both cover the same coordinate system pair in either
                // direction, e.g. A to B and B to A.
                if (gt.ToCoordinateSystem.Id == this.ToCoordinateSystem.Id && gt.FromCoordinateSystem.Id == this.FromCoordinateSystem.Id)
                {
                    TransformsBetweenThisPair = true;
                }
                //You must take into account the reciprocal properties of a transformation
                else if (gt.ToCoordinateSystem.Id == this.FromCoordinateSystem.Id && gt.FromCoordinateSystem.Id == this.ToCoordinateSystem.Id)
                {
                    TransformsBetweenThisPair = true;
                }
            }
            return TransformsBetweenThisPair;
        }
		/// <summary>
        /// Gets the xml schema for the GeographicTransformation class.
        /// </summary>
        public static XmlQualifiedName GetXmlSchema(XmlSchemaSet schemaSet) 
        {
            // This method is required for XmlSchemaProvider attribute.
            return XmlHelper.GetXmlSchema(schemaSet, "ExplorerGeometry", "GeographicTransformation");
        }

        
        XmlSchema IXmlSerializable.GetSchema()
        {
            XmlSchema objXmlSchema = null;
            return objXmlSchema;
        }
        
        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            // A fixed culture keeps the written ids free of locale-specific digits or separators.
            System.Globalization.CultureInfo enUsCi=null;
            enUsCi = new System.Globalization.CultureInfo("en-US");
            
            writer.WriteAttributeString("Name", Name);

            // Ids are written in their old form so the XML keeps the older numbering.
            int tId1 = CoordinateSystem.ToOld900Id(ToCoordinateSystem.Id);            
            writer.WriteAttributeString("ToCoordinateSystemID", tId1.ToString(enUsCi));
            int tId2 = CoordinateSystem.ToOld900Id(FromCoordinateSystem.Id);            
            writer.WriteAttributeString("FromCoordinateSystemID", tId2.ToString(enUsCi));
        }
        /// <summary>
        /// Serializes this {@GeographicTransformation} instance to an XML string.
        /// </summary>
        public string ToXmlString() 
        {
            EntryPoint();           
            
            return XmlHelper.ToXml(this);
        }
        /// <summary>
        /// Converts this object to its string representation.
        /// </summary>
		public sealed override string ToString()
		{
            return Name;           
		}

        /// <summary>
        /// Creates a {@GeographicTransformation} instance from an XML string.
        /// </summary>
        public static GeographicTransformation CreateFromXmlString(string xml) 
        {
            Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            return XmlHelper.FromXml<GeographicTransformation>(xml);
        }

    }
}
