using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms.Design;
using System.Web.UI;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
  /// <summary>
  /// Design time type editor for editing control types
  /// </summary>
  /// <remarks>
  /// Inherit from this class and override <see cref="DefineSupportedTypes"/>. Add any types you want to 
  /// support in your control type editor by calling <see cref="AddSupportedType"/>. Then use the <see cref="TypeConverterAttribute"/>
  /// on a property of type string to attach your control type editor.
  /// </remarks>
  /// <example>
  /// <code>
  /// private string fName = null;
  /// 
  /// [TypeConverter(typeof(MyControlTypeEditor))]
  /// public string Name {
  ///   get {
  ///     return fName;
  ///   }
  ///   set {
  ///     fName = value;
  ///   }
  /// }
  /// 
  /// /// <summary>
  /// /// Design time type editor for editing geocoding control names
  /// /// </summary>
  /// internal class MyControlTypeEditor : ControlTypeEditor
  /// {
  ///   protected override void DefineSupportedTypes(System.ComponentModel.ITypeDescriptorContext pContext) 
  ///   {
  ///      ClearSupportedTypes();
  ///      AddSupportedType(typeof(GeocodeResourceManager));
  ///   }
  /// }
  /// </code>
  /// </example>
  public abstract class ControlTypeEditor : DropDownListTypeEditor
  {
    // Holds the types of the control the user has to choose for (mandatory)
    private ArrayList fTypesSupported = new ArrayList();

    /// <summary>
    /// Call AddSupportedType in the override of this method to specify which control types are supported
    /// </summary>
    /// <param name="pContext">Designer context information</param>
    protected abstract void DefineSupportedTypes(System.ComponentModel.ITypeDescriptorContext pContext);

    /// <summary>
    /// Control types supported by this type editor
    /// </summary>
    protected ArrayList xTypesSupported
    {
      get
      {
        return fTypesSupported;
      }
    }

    /// <summary>
    /// Add a supported control type to the control type editor
    /// </summary>
    /// <remarks>An <see cref="ArgumentException"/> will be thrown when the parameter is not a <see cref="Type"/> object</remarks>
    /// <param name="pType">Parameter of type Type. Specifies the type of the object that should be controlled by the
    /// drop down list (normally a control). If this parameter is not of type Type, an <see cref="ArgumentException"/> will be thrown.</param>
    protected void AddSupportedType(object pType)
    {
      // Can only handle system types
      if (pType is Type)
        fTypesSupported.Add(pType);
      else
        throw new System.ArgumentException(ResourceUtility.GetStringResource("ControlTypeEditorExceptionAddSupportTypeRequiresClassType"));
    }

    protected void ClearSupportedTypes()
    {
      fTypesSupported.Clear();
    }

    /// <summary>
    /// Fill in the list box with all controls found in the hosting container that are derived from a types specified in the call to AddSupportedType
    /// </summary>
    /// <param name="pContext">Design-time context</param>
    /// <param name="pProvider">The service provider of the property grid</param>
    /// <param name="pListBox">The list box that will be filled in with the supported controls</param>
    protected override void FillInList(System.ComponentModel.ITypeDescriptorContext pContext, System.IServiceProvider pProvider, System.Windows.Forms.ListBox pListBox)
    {
      // The list is rebuilt from scratch on every drop-down, so the override normally clears the
      // previous types before adding its own; otherwise they pile up across openings.
      DefineSupportedTypes(pContext);
      System.ComponentModel.ComponentCollection comps = null;
      // A BuddyControl instance is not sited in the designer container itself, so its parent's
      // site supplies the component collection instead.
      if (pContext.Instance is BuddyControl)
      {
        BuddyControl bc = pContext.Instance as BuddyControl;
        comps = bc.Parent.Site.Container.Components;
      }
      else
      {
        comps = pContext.Container.Components;
      }
      FillInListWithControls(comps, pListBox);
    }

    /// <summary>
    /// Fill in the listbox for all child controls in the specified collection of controls
    /// </summary>
    /// <param name="pControls">A collection of controls</param>
    /// <param name="pListBox">The list box that should be filled in with the IDs of the supported controls</param>
    protected void FillInListWithControls(ICollection pControls, System.Windows.Forms.ListBox pListBox)
    {
      bool lAddHere;
      pListBox.Items.Clear();
      // The "none" entry always comes first, so the user can clear the selection even when no
      // control matches.
      pListBox.Items.Add(ResourceUtility.GetStringResource("WebControlItemsNone"));
      foreach (object component in pControls)
      {
        if (component is System.Web.UI.Control)
        {
          System.Web.UI.Control lCtl = (System.Web.UI.Control)component;
          lAddHere = false;
          try
          {
            // The loop stops at the first matching type, so a control is listed once even when
            // several supported types match it.
            for (int i = 0; !lAddHere && (i < fTypesSupported.Count); i++)
            {
              // Either direction of assignability counts: a control whose type is a base of a
              // supported type matches, as does an instance of a supported type or any subclass.
              if (lCtl.GetType().IsAssignableFrom((Type)fTypesSupported[i]) ||
                  ((Type)fTypesSupported[i]).IsInstanceOfType(lCtl))
              {
                lAddHere = true;
              }
            }
            if (lAddHere)
            {
              // The ID is preferred; the ClientID is used only when the ID is empty, and a control
              // with neither is skipped.
              if (lCtl.ID != "")
              {
                pListBox.Items.Add(lCtl.ID);
              }
              else if (lCtl.ClientID != "")
              {
                pListBox.Items.Add(lCtl.ClientID);
              }
            }
          }
          catch { // Accessing id's of some controls (e.g. TaskPane) may fail
          }
        }
      }
    }
  }
}
