using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Utils;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// This form works on the whole set of selected objects instead of a single object. Apply and
    /// Initialize throw unless overridden, so a subclass must replace both.
    /// </summary>
    [ComVisible(false)]
    public class BaseMultiItemPropertyPageForm : BasePropertyPageForm, IRevMultiItemPropertyPageForm
    {
        public BaseMultiItemPropertyPageForm()
        {
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// This will be called when the pages Apply button is pushed.  It is 
        /// the responsibility of this function to write the settings from the
        /// form to the appropriate objects.  Do not count on the data being
        /// validated in the Validate() call prior to this.  Please validate it
        /// again.
        /// </summary>
        public virtual void Apply(ISet ipObjects)
        {
            // Any data checked in Validate must be checked again here, because Apply can run
            // without it.
            throw new System.Exception("This function must be overridden");
        }

        /// <summary>
        /// This is where the properties should be initialized
        /// </summary>
        /// <param name="ipObjects">The set of objects you need info from.</param>
        /// Override this
        public virtual void Initialize(ISet ipObjects)
        {
            throw new System.Exception("This function must be overridden");
        }

        #region Windows Form Designer generated code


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
        #endregion
    }
}
