using System;
using System.ComponentModel;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Base of the resource manager controls: the settings handed to each resource it initializes, the data source
    /// manager the resources are made in, and the initialization flags the resource items report back to.
    /// </summary>
    public abstract class ResourceManager : WebControl
    {
        internal bool m_atLeastOneResourceInitialized;
        private bool m_failureOnInitialize;

        /// <summary>
        /// Instantiate a new ResourceManager.
        /// </summary>
        protected ResourceManager()
        {
        }

        /// <summary>
        /// Gets the data source manager of this control on its page; the data sources of its resources live there.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataSourceManager DataSourceManager
        {
            get
            {
                string id = (StateManager != null && !StateManager.IsOnPage) ? StateManager.ControlID : UniqueID;
                return DataSourceManager.GetInstance(Page, id);
            }
        }

        /// <summary>
        /// Gets or sets whether a resource failed to initialize.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FailureOnInitialize
        {
            get { return m_failureOnInitialize; }
            set { m_failureOnInitialize = value; }
        }

        /// <summary>
        /// Gets or sets how often resources that support validation check their server.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("GISResourceManagerValidationInterval")]
        [DefaultValue(ValidationInterval.OncePerSession)]
        public ValidationInterval ValidationInterval
        {
            get
            {
                object o = StateManager.GetProperty("ValidationInterval");
                return (o == null) ? ValidationInterval.OncePerSession : (ValidationInterval)o;
            }
            set { StateManager.SetProperty("ValidationInterval", value); }
        }

        /// <summary>
        /// Gets or sets the time in milliseconds a resource waits for its server when it is validated (the data
        /// sources' own default, 1000, unless set).
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("GISResourceManagerValidationTimeOut")]
        [DefaultValue(1000)]
        public int ValidationTimeOut
        {
            get
            {
                object o = StateManager.GetProperty("ValidationTimeOut");
                return (o == null) ? 1000 : (int)o;
            }
            set { StateManager.SetProperty("ValidationTimeOut", value); }
        }

        /// <summary>
        /// Gets or sets whether resources keep their server information in application state.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("GISResourceManagerCacheInApplicationState")]
        [DefaultValue(false)]
        public bool CacheInApplicationState
        {
            get
            {
                object o = StateManager.GetProperty("CacheInApplicationState");
                return (o != null) && (bool)o;
            }
            set { StateManager.SetProperty("CacheInApplicationState", value); }
        }

        /// <summary>
        /// Gets or sets the hours that cached server information is kept in application state.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("GISResourceManagerCacheTimeOut")]
        [DefaultValue(1)]
        public int CacheTimeOut
        {
            get
            {
                object o = StateManager.GetProperty("CacheTimeOut");
                return (o == null) ? 1 : (int)o;
            }
            set { StateManager.SetProperty("CacheTimeOut", value); }
        }

        /// <summary>
        /// Raises the manager's ResourceInit event for an item.
        /// </summary>
        internal abstract void fireResourceInit(ResourceInitEventArgs args);
    }
}
