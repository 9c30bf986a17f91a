using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Represents properties set on a layer in the MxD that control how the layer's 
    /// popups are handled
    /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
    ///</summary>
    [EditorBrowsable(EditorBrowsableState.Never),
    InternalUseOnly]
    public class PopupLayerProperties
    {
		private protected uint _threadId;
		#region Private Fields
		private PopupLayerType _popupType;
		#endregion
		#region Constructors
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
		/// <summary>
		/// Raises Changed with a new EventArgs; derived classes call it after changing state.
		/// </summary>
		protected void RaiseChanged()
		{
			raise_Changed(this,new System.EventArgs());
		}
		/// <summary>
		/// New instances default to PopupFields as the popup type.
		/// </summary>
		public PopupLayerProperties()
		{
			OnConstruction();
			_popupType = PopupLayerType.PopupFields;
		}
		#endregion
        #region ESRI.ArcGISExplorer.Mapping.PopupLayerProperties.Changed 
		/// <summary>
        /// This event is raised when in internal property is changed.
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
		///</summary> 
        public event		EventHandler 	Changed ;
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.PopupLayerProperties.raise_Changed 
        protected void raise_Changed(
            object 		value0
        ,   System.EventArgs 	value1
        )
        {
            EventHandler handler = null;
            handler = this.Changed;
            if (handler != null)
            {
                handler.Invoke(value0, value1);
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.PopupLayerProperties.PopupType
        /// <summary>
        /// This Popup Type of the Layer
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        public PopupLayerType PopupType
        {
            get
            {
                EntryPoint();
                return this._popupType;
            }
            set
            {
                EntryPoint();
                // Setting the same value raises no Changed event; only a real change notifies
                // listeners.
                if (value == this._popupType)
                {
                }
                else
                {
                    this._popupType = value;
					RaiseChanged(); 					// Raise event
                }
            }
        }
        #endregion
	}
}
