/*
 * Lets a user choose which edit-extension object, if any, is attached to a product catalog class.
 * Initialize reads the class (or a wrapper around it) and the product environment from the given
 * set. It then fills the combo box with a "none" entry followed by each registered edit object,
 * and preselects the one currently attached. Apply either removes the attachment or replaces it
 * with the chosen object, and the combo box's change event marks the page dirty in between. The
 * combo box items and the list of edit objects are kept in step, offset by the leading "none"
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.Production.PropertyGrid.Wrappers;
using IComponentCategoryEnum = ESRI.Production.Engine.IComponentCategoryEnum;
namespace ESRI.PLTS.Framework.PropertyPages
{
  /// <summary>
  /// ClassInterfaceType.None exposes no generated class interface, so COM clients reach this page
  /// only through the interfaces it implements, under the fixed GUID below.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("c6c2edac-10dd-4e3c-ace9-194176d4d8a9")]
  [ComVisible(true)]

  public class AOIClassPropertyPageForm : BasePNPropertyPageForm
  {
    /// <summary>
    /// Always the first combo box item; Apply compares the selected text against it to decide
    /// between detaching and attaching.
    /// </summary>
    private const string c_strNoCustomObject = "<No Custom Object>";

    private IPCatClass m_ipPCatClass = null;
    /// <summary>
    /// Holds the edit objects in the same order as combo box items 1..n, so combo index i maps to
    /// list index i-1.
    /// </summary>
    private List<IPNEditObject> m_oAllCustomObjects = null;
    /// <summary>
    /// Apply does nothing at all while this is still null, so a page initialized without an
    /// environment never writes changes.
    /// </summary>
    private IProductEnvironment m_ipProductEnvironment = null;

    private System.ComponentModel.IContainer components = null;
    private GroupBox m_oGroupBox;
    private Label m_oLabel;
    private ComboBox m_oComboBox;

    public AOIClassPropertyPageForm()
    {
      try
      {
        InitializeComponent();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
    }

    public override void Initialize(ESRI.ArcGIS.esriSystem.ISet ipObjects)
    {
      try
      {
        IPCatClass ipPCatClass = null;

        // Check for input
        if (ipObjects != null)
        {
          IPCatClassWrapper ipPCatClassWrapper = null;

          // Reset then iterate through the ISet and set the feature class
          ipObjects.Reset();
          // Takes the first catalog class and the first class wrapper found, and keeps the last
          // product environment seen.
          for (object o = ipObjects.Next(); o != null; o = ipObjects.Next())
          {
            if ((ipPCatClass == null) && (o is ESRI.Production.Engine.IPCatClass))
            {
              ipPCatClass = o as ESRI.Production.Engine.IPCatClass;
            }
            else if ((ipPCatClassWrapper == null) && (o is ESRI.Production.Desktop.IPCatClassWrapper))
            {
              ipPCatClassWrapper = o as ESRI.Production.Desktop.IPNClassWrapper;
            }
            else if (o is IProductEnvironment)
            {
              m_ipProductEnvironment = o as IProductEnvironment;
            }
            else if ((ipPCatClass != null) && (ipPCatClassWrapper != null))
            {
              break;
            }
          }

          if (ipPCatClass != null)
          {
            m_ipPCatClass = ipPCatClass;
            // A class given directly is wrapped here so the base page has a wrapper in either
            // case.
            m_ipCDBWrapper = new ProductCatalogClassWrapper(false);
            m_ipCDBWrapper.Initialize(ipPCatClass);
          }
          else if (ipPCatClassWrapper != null)
          {
            m_ipCDBWrapper = ipPCatClassWrapper as ICDBWrapper;
            // The wrapper path takes its environment from the wrapper, overriding any environment
            // found in the set.
            m_ipProductEnvironment = ipPCatClassWrapper.ProductLibrary;
          }

          if (m_ipProductEnvironment != null)
          {
            IPNEnvironment ipPNEnvironment = m_ipProductEnvironment.FindComponentByName("PNEnvironment") as IPNEnvironment;

            if (ipPNEnvironment != null)
            {
              IPNCustomObjectManager ipPNCustomObjectManager = ipPNEnvironment.PNCustomObjectManager;
              ipPNCustomObjectManager.GetAll();

              m_oComboBox.Items.Add(c_strNoCustomObject);
              m_oAllCustomObjects = new List<IPNEditObject>();

              IPNCustomObject ipPNCustomObject = null;
              IPNEditObject ipPNEditObject = null;
              // Instantiates every class registered in the edit-extension component category and
              // keeps those that implement IPNEditObject.
              IComponentCategoryEnum componentCategoryEnum = CategoryManager.GetCLSIDsInCategory(PNCOEditExtensionComponentCategory.GetCatID());
              componentCategoryEnum.Reset();

              while (componentCategoryEnum.MoveNext())
              {
                try
                {
                  object o = RegistryHelper.CreateObjectFromCLSID(componentCategoryEnum.Current);

                  if ((ipPNEditObject = o as IPNEditObject) != null)
                  {
                    m_oAllCustomObjects.Add(ipPNEditObject);
                    m_oComboBox.Items.Add(ipPNEditObject.Name);
                  }
                }
                catch (Exception ex)
                {
                  // A class that fails to instantiate is logged and skipped, so one bad
                  // registration does not empty the list.
                  ExceptionHandler.WriteMessage(this.GetType().Namespace, ex.Message);
                }
              }

              if (ipPCatClass != null)
              {
                ipPNCustomObject = ipPNCustomObjectManager.GetCustomObjectByClass(ipPCatClass);
                if (ipPNCustomObject != null)
                {
                  ipPNEditObject = ipPNCustomObject.EditExtension;
                }
              }
              else if (ipPCatClassWrapper != null)
              {
                ipPNEditObject = (ipPCatClassWrapper as IPNClassWrapper).Reschemer;
              }
              
              if (ipPNEditObject != null)
              {
                // Selection is by display name, so the current object is found only if an object
                // of the same name was listed above.
                m_oComboBox.SelectedItem = ipPNEditObject.Name;
              }
              else
              {
                m_oComboBox.SelectedItem = c_strNoCustomObject;
              }
            }
          }
        }

        m_oComboBox.Enabled = PNTreeNodeUtils.IsEditable(ipPCatClass);
        // Setting SelectedItem above raises SelectedIndexChanged, which marks the page dirty;
        // resetting here keeps a freshly loaded page from looking modified.
        this.SetClean();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
    }

    public override void Apply(ESRI.ArcGIS.esriSystem.ISet pObjects)
    {
      try
      {
        if (m_ipProductEnvironment != null)
        {
          if (m_oComboBox.SelectedItem.ToString() == c_strNoCustomObject)
          {
            DeleteCustomObject();
          }
          else
          {
            IPNCustomObject ipPNCustomObject = null;
            // Index 0 is the "none" entry, so for example selecting index 3 picks
            // m_oAllCustomObjects[2].
            IPNEditObject ipPNEditObject = m_oAllCustomObjects[m_oComboBox.SelectedIndex - 1];

            if (m_ipPCatClass != null)
            {
              IPNEnvironment ipPNEnvironment = m_ipProductEnvironment.FindComponentByName("PNEnvironment") as IPNEnvironment;

              if (ipPNEnvironment != null)
              {
                // The existing custom object is read before it is deleted so its implementer,
                // instance populator and publisher can be carried over into the replacement below.
                ipPNCustomObject = ipPNEnvironment.PNCustomObjectManager.GetCustomObjectByClass(m_ipPCatClass);
                DeleteCustomObject();

                ipPNEnvironment.PNCustomObjectManager.CreateCustomObject(
                  ipPNEditObject, 
                  ipPNCustomObject != null ? ipPNCustomObject.Implementer : null, 
                  ipPNCustomObject != null ? ipPNCustomObject.InstancePopulator : null, 
                  ipPNCustomObject != null ? ipPNCustomObject.Publisher : null, 
                  m_ipPCatClass);
              }
            }
            else if (m_ipCDBWrapper != null)
            {
              (m_ipCDBWrapper as IPNClassWrapper).Reschemer = ipPNEditObject;
            }
          }
          this.SetClean();
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
    }

    /// <summary>
    /// Detaches the edit object. A catalog class has its custom object deleted through the manager,
    /// while a wrapper only has its Reschemer cleared.
    /// </summary>
    private void DeleteCustomObject() 
    {
      try
      {

        if (m_ipPCatClass != null)
        {
          IPNEnvironment ipPNEnvironment = m_ipProductEnvironment.FindComponentByName("PNEnvironment") as IPNEnvironment;

          if (ipPNEnvironment != null)
          {
            ipPNEnvironment.PNCustomObjectManager.DeleteCustomObjectByClass(m_ipPCatClass);
          }
        }
        else if (m_ipCDBWrapper != null)
        {
          (m_ipCDBWrapper as IPNClassWrapper).Reschemer = null;
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
    }

    /// <summary>
    /// Any change of selection flags the page as needing Apply.
    /// </summary>
    private void m_oComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        this.SetDirty();
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// DropDownList stops free text, so the selected item is always the sentinel or a listed object
    /// name.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AOIClassPropertyPageForm));
      this.m_oGroupBox = new System.Windows.Forms.GroupBox();
      this.m_oLabel = new System.Windows.Forms.Label();
      this.m_oComboBox = new System.Windows.Forms.ComboBox();
      this.m_oGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_oGroupBox
      // 
      this.m_oGroupBox.Controls.Add(this.m_oLabel);
      this.m_oGroupBox.Controls.Add(this.m_oComboBox);
      resources.ApplyResources(this.m_oGroupBox, "m_oGroupBox");
      this.m_oGroupBox.Name = "m_oGroupBox";
      this.m_oGroupBox.TabStop = false;
      // 
      // m_oLabel
      // 
      resources.ApplyResources(this.m_oLabel, "m_oLabel");
      this.m_oLabel.Name = "m_oLabel";
      // 
      // m_oComboBox
      // 
      this.m_oComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.m_oComboBox.FormattingEnabled = true;
      resources.ApplyResources(this.m_oComboBox, "m_oComboBox");
      this.m_oComboBox.Name = "m_oComboBox";
      this.m_oComboBox.SelectedIndexChanged += new System.EventHandler(this.m_oComboBox_SelectedIndexChanged);
      // 
      // AOIClassPropertyPageForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_oGroupBox);
      this.Name = "AOIClassPropertyPageForm";
      this.m_oGroupBox.ResumeLayout(false);
      this.m_oGroupBox.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
