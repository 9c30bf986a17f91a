/*
 * Receives edit-event callbacks from a COM event source and hands each one to a managed delegate.
 * Every interface method checks its matching public delegate field and calls it with the same
 * arguments when it is set; otherwise the callback is ignored. The fields are public so that the
 * code creating a helper can assign a handler and store the cookie returned when the helper is
 * registered with a connection point. It can later pass that cookie back to end the registration.
 * Only code in the same assembly can create an instance, because the constructor is internal.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no class interface generated, COM callers reach this object only through the
    /// IEngineEditEvents interface it implements, and FHidden keeps the type out of type-library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IEngineEditEvents_SinkHelper : IEngineEditEvents
    {
		/// <summary>
		/// Each delegate field stays null until a subscriber assigns it; the matching callback
		/// below is a no-op while it is null.
		/// </summary>
		public IEngineEditEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
		public IEngineEditEvents_OnTargetLayerChangedEventHandler m_OnTargetLayerChangedDelegate;
		public IEngineEditEvents_OnCurrentTaskChangedEventHandler m_OnCurrentTaskChangedDelegate;
		public IEngineEditEvents_OnSketchModifiedEventHandler m_OnSketchModifiedDelegate;
		public IEngineEditEvents_OnSketchFinishedEventHandler m_OnSketchFinishedDelegate;
		public IEngineEditEvents_OnAfterDrawSketchEventHandler m_OnAfterDrawSketchDelegate;
		public IEngineEditEvents_OnStartEditingEventHandler m_OnStartEditingDelegate;
		public IEngineEditEvents_OnStopEditingEventHandler m_OnStopEditingDelegate;
		public IEngineEditEvents_OnConflictsDetectedEventHandler m_OnConflictsDetectedDelegate;
		public IEngineEditEvents_OnCreateFeatureEventHandler m_OnCreateFeatureDelegate;
		public IEngineEditEvents_OnChangeFeatureEventHandler m_OnChangeFeatureDelegate;
		public IEngineEditEvents_OnDeleteFeatureEventHandler m_OnDeleteFeatureDelegate;
		public IEngineEditEvents_OnVertexMovedEventHandler m_OnVertexMovedDelegate;
		public IEngineEditEvents_OnVertexAddedEventHandler m_OnVertexAddedDelegate;
		public IEngineEditEvents_OnVertexDeletedEventHandler m_OnVertexDeletedDelegate;
		public IEngineEditEvents_OnBeforeStopEditingEventHandler m_OnBeforeStopEditingDelegate;
		public IEngineEditEvents_OnAbortEventHandler m_OnAbortDelegate;
		public IEngineEditEvents_OnStartOperationEventHandler m_OnStartOperationDelegate;
		public IEngineEditEvents_OnBeforeStopOperationEventHandler m_OnBeforeStopOperationDelegate;
		public IEngineEditEvents_OnStopOperationEventHandler m_OnStopOperationDelegate;
		public IEngineEditEvents_OnSaveEditsEventHandler m_OnSaveEditsDelegate;
		public IEngineEditEvents_OnCurrentZChangedEventHandler m_OnCurrentZChangedDelegate;
		/// <summary>
		/// Cookie from the connection point's Advise call; it stays 0 until the registering code
		/// stores the real value, and it is what Unadvise needs to disconnect this helper.
		/// </summary>
		public int m_dwCookie;

        /// <summary>
        /// The explicit nulls and zero match the runtime defaults, so a new helper forwards nothing
        /// until a delegate is assigned.
        /// </summary>
        internal IEngineEditEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnSelectionChangedDelegate = null;
            this.m_OnTargetLayerChangedDelegate = null;
            this.m_OnCurrentTaskChangedDelegate = null;
            this.m_OnSketchModifiedDelegate = null;
            this.m_OnSketchFinishedDelegate = null;
            this.m_OnAfterDrawSketchDelegate = null;
            this.m_OnStartEditingDelegate = null;
            this.m_OnStopEditingDelegate = null;
            this.m_OnConflictsDetectedDelegate = null;
            this.m_OnCreateFeatureDelegate = null;
            this.m_OnChangeFeatureDelegate = null;
            this.m_OnDeleteFeatureDelegate = null;
            this.m_OnVertexMovedDelegate = null;
            this.m_OnVertexAddedDelegate = null;
            this.m_OnVertexDeletedDelegate = null;
            this.m_OnBeforeStopEditingDelegate = null;
            this.m_OnAbortDelegate = null;
            this.m_OnStartOperationDelegate = null;
            this.m_OnBeforeStopOperationDelegate = null;
            this.m_OnStopOperationDelegate = null;
            this.m_OnSaveEditsDelegate = null;
            this.m_OnCurrentZChangedDelegate = null;
        }

        #region IEngineEditEvents Members

        /// <summary>
        /// The null check lets the source fire events that no one subscribed to without raising a
        /// NullReferenceException; every method below follows the same check-then-invoke pattern.
        /// </summary>
        public void OnSelectionChanged()
        {
            if (this.m_OnSelectionChangedDelegate != null)
            {
                this.m_OnSelectionChangedDelegate();
            }
        }

        public void OnTargetLayerChanged()
        {
            if (this.m_OnTargetLayerChangedDelegate != null)
            {
                this.m_OnTargetLayerChangedDelegate();
            }
        }

        public void OnCurrentTaskChanged()
        {
            if (this.m_OnCurrentTaskChangedDelegate != null)
            {
                this.m_OnCurrentTaskChangedDelegate();
            }
        }

        public void OnSketchModified()
        {
            if (this.m_OnSketchModifiedDelegate != null)
            {
                this.m_OnSketchModifiedDelegate();
            }
        }

        public void OnSketchFinished()
        {
            if (this.m_OnSketchFinishedDelegate != null)
            {
                this.m_OnSketchFinishedDelegate();
            }
        }

        /// <summary>
        /// The display reference from the source goes to the handler unchanged, so the handler
        /// draws on the same display object the source passed in.
        /// </summary>
        public void OnAfterDrawSketch(ESRI.ArcGIS.Display.IDisplay A_1)
        {
            if (this.m_OnAfterDrawSketchDelegate != null)
            {
                this.m_OnAfterDrawSketchDelegate(A_1);
            }
        }

        public void OnStartEditing()
        {
            if (this.m_OnStartEditingDelegate != null)
            {
                this.m_OnStartEditingDelegate();
            }
        }

        /// <summary>
        /// The boolean argument passes straight through; the helper neither reads nor changes it.
        /// </summary>
        public void OnStopEditing(bool A_1)
        {
            if (this.m_OnStopEditingDelegate != null)
            {
                this.m_OnStopEditingDelegate(A_1);
            }
        }

        public void OnConflictsDetected()
        {
            if (this.m_OnConflictsDetectedDelegate != null)
            {
                this.m_OnConflictsDetectedDelegate();
            }
        }

        /// <summary>
        /// The created object is forwarded as received; a null argument reaches the handler as
        /// null.
        /// </summary>
        public void OnCreateFeature(ESRI.ArcGIS.Geodatabase.IObject A_1)
        {
            if (this.m_OnCreateFeatureDelegate != null)
            {
                this.m_OnCreateFeatureDelegate(A_1);
            }
        }

        /// <summary>
        /// Same forwarding for a changed object; any exception the handler throws goes back to the
        /// COM caller as a failure result.
        /// </summary>
        public void OnChangeFeature(ESRI.ArcGIS.Geodatabase.IObject A_1)
        {
            if (this.m_OnChangeFeatureDelegate != null)
            {
                this.m_OnChangeFeatureDelegate(A_1);
            }
        }

        /// <summary>
        /// Same forwarding for a deleted object.
        /// </summary>
        public void OnDeleteFeature(ESRI.ArcGIS.Geodatabase.IObject A_1)
        {
            if (this.m_OnDeleteFeatureDelegate != null)
            {
                this.m_OnDeleteFeatureDelegate(A_1);
            }
        }

        /// <summary>
        /// The point describing the moved vertex is passed through without copying, so the handler
        /// sees the caller's instance.
        /// </summary>
        public void OnVertexMoved(ESRI.ArcGIS.Geometry.IPoint A_1)
        {
            if (this.m_OnVertexMovedDelegate != null)
            {
                this.m_OnVertexMovedDelegate(A_1);
            }
        }

        /// <summary>
        /// Same forwarding for an added vertex.
        /// </summary>
        public void OnVertexAdded(ESRI.ArcGIS.Geometry.IPoint A_1)
        {
            if (this.m_OnVertexAddedDelegate != null)
            {
                this.m_OnVertexAddedDelegate(A_1);
            }
        }

        /// <summary>
        /// Same forwarding for a deleted vertex.
        /// </summary>
        public void OnVertexDeleted(ESRI.ArcGIS.Geometry.IPoint A_1)
        {
            if (this.m_OnVertexDeletedDelegate != null)
            {
                this.m_OnVertexDeletedDelegate(A_1);
            }
        }

        /// <summary>
        /// The boolean argument passes straight through here, as it does in OnStopEditing.
        /// </summary>
        public void OnBeforeStopEditing(bool A_1)
        {
            if (this.m_OnBeforeStopEditingDelegate != null)
            {
                this.m_OnBeforeStopEditingDelegate(A_1);
            }
        }

        /// <summary>
        /// Like the other parameterless callbacks, this only invokes the delegate when one is
        /// assigned.
        /// </summary>
        public void OnAbort()
        {
            if (this.m_OnAbortDelegate != null)
            {
                this.m_OnAbortDelegate();
            }
        }

        public void OnStartOperation()
        {
            if (this.m_OnStartOperationDelegate != null)
            {
                this.m_OnStartOperationDelegate();
            }
        }

        public void OnBeforeStopOperation()
        {
            if (this.m_OnBeforeStopOperationDelegate != null)
            {
                this.m_OnBeforeStopOperationDelegate();
            }
        }

        public void OnStopOperation()
        {
            if (this.m_OnStopOperationDelegate != null)
            {
                this.m_OnStopOperationDelegate();
            }
        }

        public void OnSaveEdits()
        {
            if (this.m_OnSaveEditsDelegate != null)
            {
                this.m_OnSaveEditsDelegate();
            }
        }

        /// <summary>
        /// This is the last forwarding method; a handler added for a new event needs both a
        /// delegate field and a method of this shape.
        /// </summary>
        public void OnCurrentZChanged()
        {
            if (this.m_OnCurrentZChangedDelegate != null)
            {
                this.m_OnCurrentZChangedDelegate();
            }
        }

        #endregion
    }
}
