using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.UI;
using Microsoft.Win32;
using System.ComponentModel;
using ESRI.ArcGIS.ADF.Web.DataSources;
using Globalization = System.Globalization;
using Drawing = System.Drawing;
using Drawing2D = System.Drawing.Drawing2D;
using Xml = System.Xml;
using Text = System.Text;
using System.Drawing.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Represents a configured GIS resource.
	/// </summary>
	[System.Serializable]
	public abstract class GISResourceItem : IStateManager, ICloneable
	{
		/// <summary>
		/// Set by CreateResource and cleared by DisposeResource or initFailed.
		/// </summary>
		protected IGISResource m_resource;

		private bool m_failedToInitialize;

		private Exception m_initializationFailure;

		private bool _isTrackingViewState;

		/// <summary>
		/// Not serialized; Clone also resets it so the copy builds its own StateBag rather than
		/// sharing this one.
		/// </summary>
		[NonSerialized]
		private StateBag _viewState;

		/// <summary>
		/// Gets or sets the resource manager to which this item belongs.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[XmlIgnore]
		[Browsable(false)]
		public abstract ResourceManager Parent
		{
			get;
			set;
		}

		/// <summary>
		/// Creates an associated GIS resource instance.
		/// </summary>
		/// <returns>The newly created GIS Resource.</returns>
		public abstract IGISResource CreateResource();

		public GISResourceItem()
		{
		}

		/// <summary>
		/// Gets or sets the resource configuration.
		/// </summary>
		[ResCategory("WebControlCategoryInformation")]
		[Editor(typeof(GISResourceItemDefinitionEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[ResDescription("GISResourceDefinition")]
		[DefaultValue(null)]
		[System.ComponentModel.NotifyParentProperty(true)]		
		public GISResourceItemDefinition Definition
		{
			get
			{
				object definition = this.ViewState["defn"];
				if (definition != null)
					return definition as GISResourceItemDefinition;
				return null;
			}
			set
			{
				this.ViewState["defn"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the resource name.
		/// </summary>
		[ResCategory("WebControlCategoryInformation")]
		[ResDescription("GISResourceName")]
		[DefaultValue("")]
		[System.ComponentModel.NotifyParentProperty(true)]
		public string Name
		{
			get
			{
				String name = this.ViewState["name"] as String;
				if (name != null)
					return name;
				return ""; 
			}
			set
			{
				this.ViewState["name"] = value;
			}
		}

		/// <summary>
		/// Gets or sets the user-defined data for this GIS resource item.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[DefaultValue(null)]
		[System.ComponentModel.NotifyParentProperty(true)]
		public object Data
		{
			get { return this.ViewState["data"]; }
			set { this.ViewState["data"] = value; }
		}

		internal void setResource(IGISResource resource)
		{
			m_resource = resource;
		}

		/// <summary>
		/// Gets the GIS resource created for this item.
		/// </summary>
		[Browsable(false)]
		public IGISResource Resource
		{
			get { return m_resource; }
		}

		/// <summary>
		/// Gets or sets whether the GIS resource failed to initialize.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool FailedToInitialize
		{
			get{return m_failedToInitialize;}
			set
			{
				m_failedToInitialize = value;
				if(!m_failedToInitialize)
				{
					m_initializationFailure = null;
				}
			}
		}

		/// <summary>
		/// Gets the exception raised when the GIS resource failed to initialize.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Exception InitializationFailure
		{
			get{return m_initializationFailure;}
		}

		/// <summary>
		/// Gets the name of the datasource.
		/// </summary>
		[Browsable(false)]
		public string DataSourceName
		{
			// Definition must be set, or this throws; the result is the data source definition
			// followed directly by the identity, with no separator.
			get{return string.Format("{0}{1}",Definition.DataSourceDefinition,Definition.Identity);}
		}

		#region "Resource Creation/destruction"

		/// <summary>
		/// Dispose the IGISResource...resets the resource to null 
		/// </summary>
		public void DisposeResource()
		{
			if(m_resource != null)
			{
				// Kept before disposal so the data source can still be checked once this resource
				// is removed from it.
				IGISDataSource dataSource = m_resource.DataSource;
				// dispose it
				m_resource.Dispose();
				// remove it from the data source
				m_resource.DataSource.Resources.Remove(m_resource);
				// once the last reference to the data source is removed, dispose of the datasource.
				if(dataSource.Resources.Count < 1)
				{
					dataSource.Dispose();
					Parent.DataSourceManager.DataSources.Remove(dataSource);
				}

				m_resource = null;
			}
		}

		/// <summary>
		/// Resets the resource state to an empty image
		/// </summary>
		public void ClearResourceState()
		{
			if(m_resource != null)
				m_resource.ClearState();
		}

		/// <summary>
		/// Attempts to initialize an item if it has not yet been initialized.
		/// </summary>
		public void InitializeResource()
		{
			IGISResource resource = this.Resource;
			try
			{
				// A previous failure blocks recreation until FailedToInitialize is set back to
				// false.
				if (resource == null && !this.FailedToInitialize)
				{
					// use the datasource type and initialization string to get an instance of the datasource 
					resource = this.CreateResource();
				}

				if (resource != null)
				{
					if (!resource.DataSource.Initialized)
					{
						resource.DataSource.Initialize();
						// A data source that still isn't initialized records a failure but does
						// not stop the resource step below.
						if (!resource.DataSource.Initialized)
						{
							initFailed(new Exception(ResourceUtility.GetStringResource("GISResourceManagerExceptionDatasourceDidNotInitialize")));
							// don't throw...keep going to the next resource.
						}
					}

					if(!resource.Initialized)
					{
						if (this.Resource is IValidationSettings)
						{
							IValidationSettings setting = this.Resource as IValidationSettings;
							// Validation interval is applied before Initialize, while cache
							// settings are applied after it.
							setting.ValidationInterval = Parent.ValidationInterval;
						}
						resource.Initialize();

						if(resource is ISupportsValidation)
						{
							ISupportsValidation vResource = resource as ISupportsValidation;
							vResource.Validate();
						}

						if (resource is IApplicationStateSettings)
						{
							IApplicationStateSettings setting = this.Resource as IApplicationStateSettings;
							setting.CacheInApplicationState = Parent.CacheInApplicationState;
							setting.CacheTimeOut = Parent.CacheTimeOut;
						}

						if(!resource.Initialized)
						{
							initFailed(new Exception(ResourceUtility.GetStringResource("GISResourceManagerExceptionResourceDidNotInitialize")));
							// don't throw...keep going to the next resource.
						}
						else
						{
							// Success events fire here; the failure or null path fires once more
							// below, so a caller sees one event per attempt.
							Parent.m_atLeastOneResourceInitialized = true;
							Parent.fireResourceInit(new ResourceInitEventArgs(this));
						}
					}
				}
			}
			catch (Exception ex)
			{
				initFailed(ex);
			}

			if (this.FailedToInitialize || resource == null)
			{
				Parent.fireResourceInit(new ResourceInitEventArgs(this));
			}

		}

		/// <summary>
		/// Drops the resource reference without disposing it, and marks both the item and its
		/// manager as failed.
		/// </summary>
		internal void initFailed(Exception exception)
		{
			setResource(null);
			this.FailedToInitialize = true;
			m_initializationFailure = exception;
			Parent.FailureOnInitialize = true;
		}
		#endregion

		/// <summary>
		/// Creates a cloned copy of this GIS resource item.
		/// </summary>
		/// <returns></returns>
		public virtual GISResourceItem Clone()
		{
			// The shallow copy would share the StateBag, so it is reset and state is reloaded from
			// a hashtable; Definition and cloneable Data are then deep-copied.
			GISResourceItem item = MemberwiseClone() as GISResourceItem;
			item._viewState = null;
			Hashtable hash = SaveToHashtable();
			item.LoadFromHashtable(hash);
			item.Parent = Parent;
			if (Definition != null)
			{
				item.Definition = (GISResourceItemDefinition) Definition.Clone();
			}
			if (Data is ICloneable)
			{
				item.Data = ((ICloneable) Data).Clone();
			}
			return item;
		}

		internal virtual void LoadFromHashtable(Hashtable hash)
		{
			// Requires a "name" entry; a missing key throws here.
			Name = hash["name"].ToString();
			Definition = hash["defn"] as GISResourceItemDefinition;
			Data = hash["data"];
		}

		internal virtual Hashtable SaveToHashtable()
		{
			// default implementation
			return new Hashtable
			{
				{ "type", GetType().Name },
				{ "name", Name },
				{ "defn", Definition },
				{ "data", Data }
			};
		}

		#region IStateManager Members

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected StateBag ViewState
		{
			get
			{
				// Created on first use; if tracking began earlier, the new bag starts tracking at
				// once so later changes are saved.
				if (_viewState == null)
				{
					_viewState = new StateBag(false);
					if (_isTrackingViewState)
					{
						((IStateManager)_viewState).TrackViewState();
					}
				}
				return _viewState;
			}
		}

		/// <summary>
		/// Marks every existing key dirty so the whole state is saved on the next save, not just
		/// recent changes.
		/// </summary>
		internal void SetDirty()
		{
			if (_viewState != null)
			{
				ICollection c = _viewState.Keys;
				foreach (string key in c)
				{
					_viewState.SetItemDirty(key, true);
				}
			}
		}

		bool IStateManager.IsTrackingViewState
		{
			get { return _isTrackingViewState; }
		}

		object IStateManager.SaveViewState()
		{
			// Saves the full hashtable every time rather than the StateBag's tracked changes.
			return SaveToHashtable();
		}

		void IStateManager.TrackViewState()
		{
			_isTrackingViewState = true;
			if (_viewState != null)
			{
				((IStateManager)_viewState).TrackViewState();
			}
		}

		void IStateManager.LoadViewState(object savedState)
		{
			if (savedState != null)
			{
				LoadFromHashtable(savedState as System.Collections.Hashtable);
			}
		}

		#endregion

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return Clone();
		}

		#endregion
	}
}
