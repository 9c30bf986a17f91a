using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using esriSystem = ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.Carto;
using System.Collections.Generic;
using ESRI.Production.Desktop.BaseClasses;
using ESRI.ArcGIS.Display;

namespace ESRI.Production.Desktop
{
	/// <summary>
    ///Baseclass implementation that needs to be extended to create a PropertyPage that can handle multiple objects
    /// </summary>
    [ComVisible(false)]
    public class BaseMultiItemPropertyPageForm : BasePropertyPageForm, IMultiItemPropertyPageForm
    {
        /// <summary>
        /// Forms built from this base are centred on screen and not on their owner.
        /// </summary>
        public BaseMultiItemPropertyPageForm()
            : base()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMultiItemPropertyPageForm));
            this.SuspendLayout();
            // 
            // BaseMultiItemPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "BaseMultiItemPropertyPageForm";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }

        #region IMultiItemPropertyPageForm Members

        /// <summary>
        /// This member function is required to be overridden to provide specific application 
        /// </summary>
        public virtual void Apply(esriSystem.ISet ipObjects)
        {
            // The base throws so that a subclass that forgets to override fails as soon as it is
            // used.
            throw new System.Exception("This function must be overridden");
        }

        /// <summary>
        /// This member function is required to be overridden to allow initialization of components
        /// and controls to work with multiple objects
        /// </summary>
        public virtual void Initialize(esriSystem.ISet ipObjects)
        {
            // Subclasses must override this to bind their controls to the whole set of objects.
            throw new System.Exception("This function must be overridden");
        }

        #endregion
    }
}
