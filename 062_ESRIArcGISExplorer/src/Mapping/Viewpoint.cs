using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
	/// <summary>
	/// Describes a map view - either a 2D map view or a 3D scene view
	/// </summary>
	/// <remarks>
	/// <para>
	/// Use <see cref="MapDisplay.Viewpoint"/> to get the current view or to set a new view for the active display.
	/// </para>
	/// <para>
	/// <see cref="Viewpoint"/> objects can be serialized to a file using <see cref="XmlSerializer"/>.  The actual
	/// attributes in the file correspond to this class but are represented as elements instead of attributes.
	/// </para>
	/// </remarks>
	/// <example>
	/// The following sample shows how to capture a bookmark from the active display.
	///<code>
	///	private ESRI.ArcGISExplorer.Mapping.Viewpoint CaptureViewpoint()  
	///	{  
	///		Debug.Assert(_myMapDisplay != null);  
	/// 
	///		return _myMapDisplay.Viewpoint;  
	///	}  
	/// 
	///	private ESRI.ArcGISExplorer.Mapping.Viewpoint LoadViewpointFromFile(string file)  
	///	{  
	///		_myBookmark = System.Xml.Serialization.XmlSerializer.Deserialize(file);  
	///	}  
	///</code>
	/// The following sample shows how a bookmark can be created from scratch.
	///<code>
	///	private void CreateViewpoint()  
	///	{  
	///		return new Viewpoint(  
	///			MakeMapPoint(-119, 38,  EarthCoordinateSystem.Instance ),  
	///			MakeMapPoint(-120.7871225,
	///		37.9820132,EarthCoordinateSystem.Instance),   
	///		56.3557170115475);  
	///	}  
	///</code>
	///</example>
	public sealed class Viewpoint
	{
		/// <summary>
		/// Same thread-affinity scheme as MapDisplaySettings. The id is 0 until OnConstruction
		/// runs.
		/// </summary>
		private uint _threadId;
		private ESRI.ArcGISExplorer.Geometry.Point _observer;
		private ESRI.ArcGISExplorer.Geometry.Point _target;
		/// <summary>
		/// A 2D viewpoint has _envelope set, and a 3D viewpoint has _observer and _target instead.
		/// The constructors set only one group, though the XML setters can populate both.
		/// </summary>
		private ESRI.ArcGISExplorer.Geometry.Envelope _envelope;
		private double _rotation;

		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId();

		private void OnConstruction()
		{
			_threadId = GetCurrentThreadId();
			Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		/// <summary>
		/// Every public accessor except CreateFromXmlString goes through this check, so a Viewpoint
		/// can be used only on the thread that created or deserialized it.
		/// </summary>
		private void EntryPoint()
		{
			if (GetCurrentThreadId() != _threadId)
			{
				if (_threadId == 0)
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private void BaseClassOnly()
		{
		}

		#region Internal Members

		#region Internal Constructors

		// Internal constructor
		internal Viewpoint()
		{
			OnConstruction();
		}

		#endregion

		#region Internal Properties
		/// <summary>
		/// Returns true, if the bookmark was created for either 2D display or 3d display - false otherwise
		/// </summary>
		internal bool IsValid
		{
			get
			{
				// A viewpoint with neither an envelope nor a target is invalid. The observer is
				// not considered.
				if ((_envelope == null) && (_target == null))
					return false;

				bool isEmpty = false;

				// When an envelope is present, only the envelope decides validity. A target is
				// checked only when there is no envelope.
				if (_envelope == null)
					isEmpty = _target.IsEmpty;
				else
					isEmpty = _envelope.IsEmpty;

				return !isEmpty;

			}
		}

		#endregion
		#endregion

		#region Public Members

		#region Public Constructors
		/// <summary>
		/// Creates an instance of the object for 2D map display
		/// </summary>
		/// <param name="envelope">Bookmarked envelope</param>
		/// <param name="rotation">Bookmarked rotation</param>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public Viewpoint(Geometry.Envelope envelope, double rotation)
		{
			OnConstruction();
			// The geometry is cloned so that later changes to the caller's envelope do not alter
			// this viewpoint. A null envelope leaves the viewpoint in 3D mode.
			if (envelope != null)
				this._envelope = envelope.Clone();
			else
				_envelope = null;
			this._rotation = rotation;
		}

		/// <summary>
		/// Creates an instance of the object for 2D map display
		/// </summary>
		/// <param name="envelope">Bookmarked envelope</param>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public Viewpoint(Geometry.Envelope envelope)
		{
			OnConstruction();
			if (envelope != null)
				this._envelope = envelope.Clone();
			else
				this._envelope = null;
			// A viewpoint built from an envelope alone has zero rotation.
			this._rotation = 0.0;
		}

		/// <summary>
		/// Creates an instance of the object for 3D scene display
		/// </summary>
		/// <param name="observer">Eye (observer) position</param>
		/// <param name="target">Target position</param>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public Viewpoint(Geometry.Point observer, Geometry.Point target)
		{
			OnConstruction();
			// Both points are cloned when present. Either one may be null, and IsValid looks only
			// at the target.
			if (observer != null)
				this._observer = observer.Clone();
			else
				this._observer = null;
			if (target != null)
				this._target = target.Clone();
			else
				this._target = null;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the mode of the display - 2D for map display or 3D for scene display
		/// </summary>
		/// <remarks>
		/// If <see cref="Envelope"/> is defined, returns <see cref="DisplayMode.Display2D"/>,
		/// else returns <see cref="DisplayMode.Display3D"/>.
		/// </remarks>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public DisplayMode DisplayMode
		{
			get
			{
				EntryPoint();
				// The mode depends only on whether an envelope is present, so a viewpoint with an
				// envelope reports 2D even if points were also set.
				return (Envelope != null) ? DisplayMode.Display2D : DisplayMode.Display3D;
			}
		}

		/// <summary>
		/// Initializes a new instance of the Bookmark class
		/// that describes the identical viewpoint
		/// </summary>
		/// <returns>The Bookmark object with the same members</returns>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public Viewpoint Clone()
		{
			Viewpoint newObj = null;

			EntryPoint();
			// A negative rotation is shifted once into the positive range, so -90 becomes 270. A
			// value below -360, such as -450, becomes -90 and stays negative.
			double rotation = Rotation;
			if (rotation < 0.0)
				rotation = 360.0 + Rotation;

			// When an envelope is present, only the envelope and rotation are copied and any
			// observer or target is dropped. Otherwise the rotation is not carried over, and the
			// new viewpoint's rotation is 0.
			if (Envelope != null)
				newObj = new Viewpoint(Envelope, rotation);
			else
				newObj = new Viewpoint(Observer, Target);

			return newObj;
		}

        #region Target
        /// <summary>
        /// Gets the target position
        /// </summary>
        /// <returns>
        /// <para>If DisplayMode is Display3D and target is defined, this will return a non-emtpy point, which describes the target position.</para>
        /// <para>Will return a null reference in the following cases: If DisplayMode is 2D, If observer point is null or may be an empty point.</para>
        /// </returns>
        /// <exception cref="ExternalException">A native exception occurred</exception>
        [XmlIgnore]
        public ESRI.ArcGISExplorer.Geometry.Point Target
        {
            get
            {
                EntryPoint();
                // This returns the stored instance without cloning, so changes made by a caller
                // affect this viewpoint.
                return _target;
            }
        }

        /// <summary>
        /// Gets the target position
        /// </summary>
        /// <returns>
        /// <para>If DisplayMode is Display3D and target is defined, this will return a non-emtpy point, which describes the target position.</para>
        /// <para>Will return a null reference in the following cases: If DisplayMode is 2D, If observer point is null or may be an empty point.</para>
        /// </returns>
        /// <exception cref="ExternalException">A native exception occurred</exception>
        [XmlElement(Type = typeof(ESRI.ArcGISExplorer.Geometry.Point), ElementName = "Target")]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ESRI.ArcGISExplorer.Geometry.Point XmlTarget
        {
            get
            {
                EntryPoint();
                return _target;
            }
            // Used by XmlSerializer when reading the "Target" element. The value is cloned, and
            // null clears the target.
            set
            {
                EntryPoint();
                if (value != null)
                    _target = value.Clone();
                else
                    _target = null;
            }
        }
        #endregion

        #region Observer
        /// <summary>
        /// Gets the observer position (eye location)
        /// </summary>
        /// <returns>
        /// <para>If DisplayMode is 3D and observer position is defined, this will return a non-emtpy point, which describes the observer position.</para>
        /// <para>Will return a null reference in the following cases: If DisplayMode is 2D, If observer point is null or may be an empty point.</para>
        /// </returns>
        /// <exception cref="ExternalException">A native exception occurred</exception>
        [XmlIgnore]
        public ESRI.ArcGISExplorer.Geometry.Point Observer
        {
            get
            {
                EntryPoint();
                return _observer;
            }
        }

        /// <summary>
        /// Gets the observer position (eye location)
        /// </summary>
        /// <returns>
        /// <para>If DisplayMode is 3D and observer position is defined, this will return a non-emtpy point, which describes the observer position.</para>
        /// <para>Will return a null reference in the following cases: If DisplayMode is 2D, If observer point is null or may be an empty point.</para>
        /// </returns>
        /// <exception cref="ExternalException">A native exception occurred</exception>
        [XmlElement(Type = typeof(ESRI.ArcGISExplorer.Geometry.Point), ElementName = "Observer")]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ESRI.ArcGISExplorer.Geometry.Point XmlObserver
        {
            get
            {
                EntryPoint();
                return _observer;
            }
            // Used by XmlSerializer for the "Observer" element. The value is cloned, and null
            // clears the observer.
            set
            {
                EntryPoint();
                if (value != null)
                    _observer = value.Clone();
                else
                    _observer = null;
            }
        }
        #endregion

        #region Envelope
        /// <summary>
        /// Gets the bookmark envelope
        /// </summary>
        /// <returns>
        /// <para>If DisplayMode is 2D and envelope of displayed area is defined returns a non-emtpy envelope, which describes
        /// the bookmark. </para>
        /// <para>Will return a null reference in the following cases: If DisplayMode is 3D, If envelope is null or may be an empty envelope.</para>
        /// </returns>
        /// <exception cref="ExternalException">A native exception occurred</exception>
        [XmlIgnore]
        public ESRI.ArcGISExplorer.Geometry.Envelope Envelope
        {
            get
            {
                EntryPoint();
                return _envelope;
            }
        }

        /// <summary>
        /// Gets the bookmark envelope
        /// </summary>
        /// <returns>
        /// <para>If DisplayMode is 2D and envelope of displayed area is defined returns a non-emtpy envelope, which describes
        /// the bookmark. </para>
        /// <para>Will return a null reference in the following cases: If DisplayMode is 3D, If envelope is null or may be an empty envelope.</para>
        /// </returns>
        /// <exception cref="ExternalException">A native exception occurred</exception>
        [XmlElement(Type = typeof(ESRI.ArcGISExplorer.Geometry.Envelope), ElementName = "Envelope")]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ESRI.ArcGISExplorer.Geometry.Envelope XmlEnvelope
        {
            get
            {
                EntryPoint();
                return _envelope;
            }
            set
            {
                // Used by XmlSerializer for the "Envelope" element. Setting it switches
                // DisplayMode to 2D.
                EntryPoint();
                if (value != null)
                    _envelope = value.Clone();
                else
                    _envelope = null;
            }
        }
        #endregion

        #region Rotation
        /// <summary>
        /// Gets the bookmark rotation relative to north in degrees
        /// </summary>
        /// <returns>
        /// <para>If DisplayMode is 2D returns rotation relative to north in degrees. </para>
        /// <para>Will return 0, if DisplayMode is 3D.</para>
        /// </returns>
        /// <exception cref="ExternalException">A native exception occurred</exception>
        [XmlIgnore]
        public double Rotation
        {
            get
            {
                EntryPoint();
                return _rotation;
            }
        }

        /// <summary>
        /// Gets the bookmark rotation relative to north in degrees
        /// </summary>
        /// <returns>
        /// <para>If DisplayMode is 2D returns rotation relative to north in degrees. </para>
        /// <para>Will return 0, if DisplayMode is 3D.</para>
        /// </returns>
        /// <exception cref="ExternalException">A native exception occurred</exception>
        [XmlAttribute("Rotation")]
        [DefaultValue((double)0.0)]
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double XmlRotation
        {
            get
            {
                EntryPoint();
                return _rotation;
            }
            set
            {
                EntryPoint();
                // The value is stored as given, with no normalization; a negative value is
                // adjusted only in Clone.
                _rotation = value;
            }
        }
        #endregion

        #region Methods

		/// <summary>
		/// Creates a deserialized <see cref="Viewpoint"/> from a string
		/// </summary>
		/// <param name="xml">String that contains a serialized Viewpoint</param>
		/// <returns>A new Viewpoint object</returns>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public static Viewpoint CreateFromXmlString(string xml)
		{
			// This is static, so there is no instance thread to check. It performs the same
			// environment and STA setup as OnConstruction, and the deserialized object records the
			// current thread through the parameterless constructor.
			Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
			return XmlHelper.FromXml<Viewpoint>(xml);
		}
		/// <summary>
		/// Serializes the <see cref="Viewpoint"/> to a string
		/// </summary>
		/// <returns>A string representing the serialized object</returns>
		/// <exception cref="ExternalException">A native exception occurred</exception>
		public string ToXmlString()
		{
			// Serialization reads every Xml property, and each of them calls EntryPoint, so this
			// must run on the owning thread.
			EntryPoint();
			return XmlHelper.ToXml(this);
		}
		#endregion

        #endregion
        #endregion
    }
}
