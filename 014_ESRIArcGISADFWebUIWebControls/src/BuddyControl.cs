using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Collections;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using System.Web.SessionState;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Refers to a companion control by its name.
	/// </summary>
	[Serializable()]
    [TypeConverter(typeof(BuddyControlConverter))]
	public class BuddyControl : IStateManager
	{
		private bool _isTrackingViewState = false;

		/// <summary>
		/// The bag is not serialized with this object. It is rebuilt empty on next access, so Name
		/// then reads as "".
		/// </summary>
		[NonSerialized]
		private StateBag _viewState;
        
		// Initialize the control's properties with a default constructor.
		// This constructor creates a valid control. 
		public BuddyControl()
		{
			Name = "";
		}

        public BuddyControl(string name)
        {
            Name = name;
        }

		[ResDescription("BuddyControlName")]
		[ResCategory("WebControlCategoryBuddyControls")]
        [Editor(typeof(BuddyControlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string Name
		{
			get
			{
				string s = ViewState["nm"] as string;
				// When no value has been set yet, initialize to the default value.
				if (s == null)
				{
					s = "";
					// The default is written back into the bag, so once tracking has started a
					// first read can mark "nm" dirty.
					ViewState["nm"] = s;
				}
				return s;

			}
			set 
			{
				// The value must not be null, because ToString is called on it.
				ViewState["nm"] = value.ToString();
			}
		}

		[XmlIgnore()]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Control Parent
		{
			get
			{
				// A missing entry or a value that is not a Control both give null.
				object obj = this.ViewState["pt"];
				Control ctrl = obj as Control;
				if(ctrl != null)
				{
					return ctrl;
				}
				return null;
			}
			set
			{
				this.ViewState["pt"] = value;
			}
		}


		/// <summary>
		/// The state bag holding this object's values.
		/// </summary>
		/// <remarks>
		/// The StateBag is created on first access. If state tracking has already
		/// started, tracking is started on the newly created StateBag as well.
		/// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected StateBag ViewState
		{
			get
			{
				if (_viewState == null)
				{
					// The false argument makes the keys case-sensitive, so "nm" and "pt" must
					// match exactly.
					_viewState = new StateBag(false);
					
					// Tracking has already started; start it on the new StateBag too.
					if (_isTrackingViewState)
						((IStateManager)_viewState).TrackViewState();
				}

				return _viewState;
			}
		}

		/// <summary>
		/// Every existing key is marked dirty so the whole bag is saved. If the bag was never
		/// created, nothing happens.
		/// </summary>
		internal void SetDirty()
		{
            if (_viewState != null)
            {
                ICollection keys = _viewState.Keys;
                foreach (string k in keys)
                {
                    _viewState.SetItemDirty(k, true);
                }
            }
		}

		#region IStateManager Members

        bool IStateManager.IsTrackingViewState
        {
            get
            {
                return this._isTrackingViewState;
            }
        }

        /// <summary>
        /// Only Name is returned here, so a value held under "pt" is not part of this saved state.
        /// </summary>
        object IStateManager.SaveViewState()
        {
            return this.Name;
        }

        void IStateManager.TrackViewState()
        {
            this._isTrackingViewState = true;
            if (this._viewState != null)
            {
                ((IStateManager)this._viewState).TrackViewState();
            }
        }

        /// <summary>
        /// A null saved state leaves the current Name as it is.
        /// </summary>
        void IStateManager.LoadViewState(object savedState)
        {
            if (savedState != null)
            {
                this.Name = savedState as string;
            }
        }
		#endregion

	}
}
