/*
 * Lets the user choose which registered publisher is attached to a product class's custom object.
 * Initialize collects the catalog class and product environment from the selection, finds or
 * creates the class's custom object, and fills a sorted combo box that is kept in step with a
 * parallel publisher list. Choosing an entry sets the publisher on the custom object and marks the
 * page dirty. Apply saves the product environment and sets the applied flag; if the window handle
 * is destroyed before that, the custom object manager's Cancel is called.
 */
namespace ESRI.PLTS.Framework.PropertyPages
{
    using ESRI.ArcGIS.Catalog;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using IComponentCategoryEnum = ESRI.Production.Engine.IComponentCategoryEnum;

    /// <summary>
    /// Defines the Property Page Form for editing a product class object.
    /// </summary>
    [ComVisible(true)]
    [Guid("da9db1db-af45-4768-a4ba-a3bbf86bf74d")]
    public class PublishClassPropertyPageForm : BasePNPropertyPageForm
    {
        #region Private Data Declarations

        const string c_strNoCustomObject = "<No Custom Object>";
        /// <summary>
        /// Supplied through the selection set in Initialize; the custom object manager is looked up
        /// through it, and Apply saves it.
        /// </summary>
        IProductEnvironment m_ipProductEnvironment;
        /// <summary>
        /// Cached by GetCustomObjectManager after the first successful lookup, so later calls skip
        /// the component search.
        /// </summary>
        IPNCustomObjectManager m_ipPNCustomObjectManager;
        IPCatClass m_ipPCatClass;
        IPNCustomObject m_ipPNCustomObject;
        /// <summary>
        /// Set only after Save and base.Apply both return without throwing; while false,
        /// OnHandleDestroyed calls Cancel on the manager.
        /// </summary>
        bool m_bApplied;
        /// <summary>
        /// Parallel to the combo box items: entry i is the publisher for item i, with null for the
        /// no-custom-object item.
        /// </summary>
        List<IPNPublisher> m_oPublisherList;

        private IContainer components;
        private GroupBox m_oGroupBox;
        private ComboBox m_oComboBox;

        #endregion

        #region Public Methods: Constructors

        /// <summary>
        /// Constructor for the PublishClassPropertyPageForm.
        /// </summary>
        public PublishClassPropertyPageForm()
        {
            try
            {
                // Creates the combo box, which the other members rely on, so it runs before the
                // list is set up.
                InitializeComponent();
                m_bApplied = false;
                m_oPublisherList = new List<IPNPublisher>();
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        #endregion

        #region Property Page Implementation

        /// <summary>
        /// Implementation of the Initialize function from BasePNPropertyPageForm.
        /// </summary>
        /// <param name="ipObjects">Passed from Catalog, the object of selection.</param>
        public override void Initialize(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            try
            {
                object obj = null;
                ipObjects.Reset();
                // Each object in the set is checked; if several match the same interface, the last
                // one read is kept.
                while ((obj = ipObjects.Next()) != null)
                {
                    if (obj is IPCatClass)
                    {
                        m_ipPCatClass = obj as IPCatClass;
                    }
                    else if (obj is IProductEnvironment)
                    {
                        m_ipProductEnvironment = obj as IProductEnvironment;
                    }
                }

                // Order matters: the custom object needs both the class and the environment found
                // above, and PopulateComboBox reads its publisher to pick the selected item.
                GetCurrentCustomObject();
                PopulateComboBox();
                // Setting SelectedItem while populating raises SelectedIndexChanged, which calls
                // SetDirty, so the page is marked clean again only after population.
                SetClean();
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        /// <summary>
        /// Implementation of the Apply function from BasePNPropertyPageForm.
        /// </summary>
        /// <param name="ipObjects">Passed from Catalog, the object of selection.</param>
        public override void Apply(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            try
            {
                // If the environment was never supplied, this throws and the handler below runs,
                // leaving m_bApplied false.
                m_ipProductEnvironment.Save(null, null);  // Custom objects stored in the product environment.
                base.Apply(ipObjects);
                m_bApplied = true;
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// The overridden OnHandleDestroyed method.
        /// </summary>
        /// <param name="e">An EventArgs object.</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // When no Apply has completed, Cancel is called on the manager, including on the
                // custom object that GetCurrentCustomObject may have created.
                if (!m_bApplied)
                {
                    IPNCustomObjectManager ipPNCOManager = this.GetCustomObjectManager();
                    if (ipPNCOManager != null)
                    {
                        ipPNCOManager.Cancel();
                    }
                }
                base.OnHandleDestroyed(e);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and when the
            // designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Event Handlers

        private void m_oComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected index reads the matching publisher because both collections were
                // filled at the same indices.
                IPNPublisher ipSelectedPublisher = m_oPublisherList[m_oComboBox.SelectedIndex];
                // The no-custom-object entry maps to null, so choosing it leaves the publisher
                // unchanged and does not mark the page dirty.
                if (ipSelectedPublisher != null)
                {
                    m_ipPNCustomObject.Publisher = ipSelectedPublisher;
                    SetDirty();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

        }
        #endregion

        #region Private: Helper Methods

        /// <summary>
        /// Populates the combo box with the registered publishers.
        /// </summary>
        private void PopulateComboBox()
        {
            try
            {
                // Both collections are cleared together so their indices start aligned.
                m_oPublisherList.Clear();
                m_oComboBox.Items.Clear();
                int index = m_oComboBox.Items.Add(c_strNoCustomObject);
                // Insert rather than Add keeps the list aligned with the sorted combo box, whose
                // Add returns the item's sorted position.
                m_oPublisherList.Insert(index, null);

                IComponentCategoryEnum componentCategoryEnum = CategoryManager.GetCLSIDsInCategory(PNCOPublisherComponentCategory.GetCatID());
                componentCategoryEnum.Reset();

                IPNPublisher ipPublisher = null;
                while (componentCategoryEnum.MoveNext())
                {
                    try
                    {
                        // Each component is created inside its own try, so one that fails only
                        // writes a message and the loop moves on to the next.
                        object obj = RegistryHelper.CreateObjectFromCLSID(componentCategoryEnum.Current);
                        ipPublisher = obj as IPNPublisher;
                        if (ipPublisher != null)
                        {
                            index = m_oComboBox.Items.Add(ipPublisher.Name);
                            // For example, with two items present, a name that sorts first gets
                            // index 0 from Add, and Insert at 0 shifts the other publishers up by
                            // one, as in the combo box.
                            m_oPublisherList.Insert(index, ipPublisher);
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.WriteMessage(this.GetType().Namespace, ex.Message);
                    }
                }

                // The current publisher is matched by its Name string, since the combo box items
                // are names.
                if (m_ipPNCustomObject != null && m_ipPNCustomObject.Publisher != null)
                {
                    m_oComboBox.SelectedItem = m_ipPNCustomObject.Publisher.Name;
                }
                else
                {
                    m_oComboBox.SelectedItem = c_strNoCustomObject;
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        /// <summary>
        /// This function is used to get the IPNCustomObjectManager ref from the pnenvironment object.
        /// </summary>
        /// <returns>Ref to the IPNCustomObjectManager interface found on the pnenviornment object.</returns>
        private IPNCustomObjectManager GetCustomObjectManager()
        {
            IPNCustomObjectManager ipPNCOManager = null;
            try
            {
                if (m_ipPNCustomObjectManager != null)
                {
                    ipPNCOManager = m_ipPNCustomObjectManager;
                }
                else if (m_ipProductEnvironment != null)
                {
                    // The manager is reached through the environment's component named
                    // PNEnvironment; if that lookup fails, null is returned and nothing is cached.
                    IPNEnvironment ipPNEnvironment = m_ipProductEnvironment.FindComponentByName("PNEnvironment") as IPNEnvironment;
                    if (ipPNEnvironment != null)
                    {
                        ipPNCOManager = ipPNEnvironment.PNCustomObjectManager;
                        m_ipPNCustomObjectManager = ipPNCOManager;
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
            return ipPNCOManager;
        }

        /// <summary>
        /// Assigns the private custom object to an existing object or a new one if necessary.
        /// </summary>
        private void GetCurrentCustomObject()
        {
            try
            {
                if (m_ipPCatClass != null)
                {
                    IPNCustomObjectManager ipPNCOManager = this.GetCustomObjectManager();
                    if (ipPNCOManager != null)
                    {
                        // An existing custom object for the class is reused, and one is created
                        // only when none is found, so the selection handler has an object to set
                        // the publisher on.
                        m_ipPNCustomObject = ipPNCOManager.GetCustomObjectByClass(m_ipPCatClass);
                        if (m_ipPNCustomObject == null)
                        {
                            // Only the catalog class is passed; the other four arguments are null.
                            m_ipPNCustomObject = ipPNCOManager.CreateCustomObject(null, null, null, null, m_ipPCatClass);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        /// <summary>
        /// Creates and lays out the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PublishClassPropertyPageForm));
            this.m_oGroupBox = new GroupBox();
            this.m_oComboBox = new ComboBox();
            this.m_oGroupBox.SuspendLayout();
            this.SuspendLayout();

            this.m_oGroupBox.Controls.Add(this.m_oComboBox);
            resources.ApplyResources(this.m_oGroupBox, "m_oGroupBox");
            this.m_oGroupBox.Name = "m_oGroupBox";
            this.m_oGroupBox.TabStop = false;

            this.m_oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_oComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.m_oComboBox, "m_oComboBox");
            this.m_oComboBox.Name = "m_oComboBox";
            this.m_oComboBox.Sorted = true;
            this.m_oComboBox.SelectedIndexChanged += new EventHandler(this.m_oComboBox_SelectedIndexChanged);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.m_oGroupBox);
            this.Name = "PublishClassPropertyPageForm";
            this.m_oGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
