/*
 * Carries the result of identifying a feature for a popup: untyped field name and value objects, a
 * title, prebuilt HTML, the feature geometry, its layer name and whether it came from a feature
 * service. Construction records the creating thread, and every getter and setter calls EntryPoint
 * first, so any read or write from another thread throws instead of returning data. Fields start
 * as null or false, and setters store values as given, with no checks and no change events.
 */
using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
    ///</summary>
    [EditorBrowsable(EditorBrowsableState.Never),InternalUseOnly]
    public sealed class ServicePopupInfo
    {
		/// <summary>
		/// Native id of the constructing thread; EntryPoint treats zero as an object whose
		/// constructor skipped OnConstruction.
		/// </summary>
		private protected uint _threadId;
		#region Private Fields
		private object _objNames = null; 
		private object _objValues = null; 
		private string _objectTitle = null; 
		private string _objHTMLPopup = null; 
		private ESRI.ArcGISExplorer.Geometry.Geometry _geometry = null; 
		private string _layerName = null; 
		private bool _isFeatureLayer = false; 
		#endregion
		#region Constructors
		/// <summary>
		/// Must run from each constructor; without it _threadId stays zero and every accessor
		/// throws InternalException.
		/// </summary>
		private protected void OnConstruction()
		{
			_threadId = ThreadNativeMethods.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
		}
		private protected void EntryPoint()
		{
			// Test ThreadId
			if (ThreadNativeMethods.GetCurrentThreadId() != _threadId)
			{
				// Zero means OnConstruction never ran, reported as an internal error rather than a
				// threading violation.
				if (_threadId == 0)
				{
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				}
				else
				{
					ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
				}
			}
		} 
		private protected void BaseClassOnly()
		{
		}
		public ServicePopupInfo()
		{
			OnConstruction();
		}
		#endregion
        #region ESRI.ArcGISExplorer.Mapping.ServicePopupInfo.ServiceFieldNames
        /// <summary>
        /// Typed as object, so the caller decides the shape; nothing here checks that names and
        /// values line up.
        /// </summary>
        public object ServiceFieldNames
        {
            get
            {
                EntryPoint();
                return this._objNames;
            }
            set
            {
                EntryPoint();
                this._objNames = value;
            }
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.ServicePopupInfo.ServiceFieldValues
        public object ServiceFieldValues
        {
            get
            {
                EntryPoint();
                return this._objValues;
            }
            set
            {
                EntryPoint();
                this._objValues = value;
            }
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.ServicePopupInfo.IdentifiedFeatureTitle
        /// <summary>
        /// Backed by _objectTitle; like the other properties it stays null until set.
        /// </summary>
        public string IdentifiedFeatureTitle
        {
            get
            {
                EntryPoint();
                return this._objectTitle;
            }
            set
            {
                EntryPoint();
                this._objectTitle = value;
            }
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.ServicePopupInfo.PopupHTML
        /// <summary>
        /// Holds ready-made HTML text; this class stores it as given and does not build or parse
        /// it.
        /// </summary>
        public string PopupHTML
        {
            get
            {
                EntryPoint();
                return this._objHTMLPopup;
            }
            set
            {
                EntryPoint();
                this._objHTMLPopup = value;
            }
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.ServicePopupInfo.Geometry
        public ESRI.ArcGISExplorer.Geometry.Geometry Geometry
        {
            get
            {
                EntryPoint();
                return this._geometry;
            }
            set
            {
                EntryPoint();
                this._geometry = value;
            }
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.ServicePopupInfo.LayerName
        public string LayerName
        {
            get
            {
                EntryPoint();
                return this._layerName;
            }
            set
            {
                EntryPoint();
                this._layerName = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.ServicePopupInfo.IsFeatureService
        /// <summary>
        /// Backed by _isFeatureLayer and false until set.
        /// </summary>
        public bool IsFeatureService
        {
            get
            {
                EntryPoint();
                return this._isFeatureLayer;
            }
            set
            {
                EntryPoint();
                this._isFeatureLayer = value;
            }
        }
        #endregion
	}
}
