/*
 * A combo box of measurement units whose items pair a display name from UnitConverter with the
 * esriUnits value behind it. Type picks the list: every unit except the unknown and last members,
 * seven map units, or four page units for any other type. SelectedUnits reads and selects by unit
 * value. At design time both properties only store values. A selection set before the list exists
 * is held and applied by InitLayout.
 */
using System;
using System.Windows.Forms;
using ESRI.PLTS.Framework.COM;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
  [ComVisible(false)]
  public class ESRIUnitsComboBox : System.Windows.Forms.ComboBox
  {
    private pltsUnitType m_eUnitType = pltsUnitType.pltsUTAll;
    private esriUnits m_eDesignerSelection = esriUnits.esriInches;
    private esriUnits m_ePendingSelection = esriUnits.esriInches;
    /// <summary>
    /// True while m_ePendingSelection is waiting for a list to select from.
    /// </summary>
    private bool m_bPendingSelection = false;

    public ESRIUnitsComboBox()
    {
    }

    /// <summary>
    /// Builds the full unit list only when no items exist, so a list built earlier by Type is kept.
    /// The pending selection is applied after that so it can find its item.
    /// </summary>
    protected override void InitLayout()
    {
      if (DesignMode == true)
        return;

      if(Items.Count<=0)
      {
        Items.Clear();

        IUnitConverter aConverter = new UnitConverterClass();
        foreach (int i in Enum.GetValues(typeof(esriUnits)))
        {
          // Every esriUnits member except these two becomes an item, in enum order.
          if (i == (int)esriUnits.esriUnknownUnits || 
            i == (int)esriUnits.esriUnitsLast)
            continue;

          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString((esriUnits)i, esriCaseAppearance.esriCaseAppearanceUnchanged, true), (esriUnits)i));
        }
      }

      // A selection requested before the list existed is applied now.
      if (m_bPendingSelection)
      {
        // The flag is cleared first, and with items present the setter selects directly. If the
        // pending unit is not in the list, nothing gets selected and the fallback below picks
        // index 0.
        m_bPendingSelection = false;
        SelectedUnits = m_ePendingSelection;
      }

      // The first item is selected after layout only when nothing was selected earlier.
      if (Items.Count > 0 && SelectedIndex < 0)
        SelectedIndex = 0;

      base.InitLayout();
    }
    public pltsUnitType Type
    {
      get
      {
        return m_eUnitType;
      }
      set
      {
        if (DesignMode == true)
        {
          m_eUnitType = value;
          return;
        }

        // Setting the current type again returns early and keeps both the list and the user's
        // selection. Any other value rebuilds the list and resets the selection to the first item.
        if (m_eUnitType == value)
          return;

        m_eUnitType = value;

        IUnitConverter aConverter;
        Items.Clear();
        if (m_eUnitType == pltsUnitType.pltsUTAll)
        {
          Items.Clear();
          aConverter = new UnitConverterClass();
          foreach (int i in Enum.GetValues(typeof(esriUnits)))
          {
            if (i == (int)esriUnits.esriUnknownUnits || 
              i == (int)esriUnits.esriUnitsLast)
              continue;

            Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString((esriUnits)i, esriCaseAppearance.esriCaseAppearanceUnchanged, true), (esriUnits)i));
          }
          if (Items.Count > 0)
            SelectedIndex = 0;
        }
        else if (m_eUnitType == pltsUnitType.pltsUTMap)
        {
          aConverter = new UnitConverterClass();
          Items.Clear();
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriDecimalDegrees, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriDecimalDegrees));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriMeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMeters));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriKilometers, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriKilometers));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriMiles, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMiles));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriNauticalMiles, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriNauticalMiles));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriYards, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriYards));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriFeet, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriFeet));
          if (Items.Count > 0)
            SelectedIndex = 0;
        }
        else
        {
          aConverter = new UnitConverterClass();
          Items.Clear();
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriInches, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriInches));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriCentimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriCentimeters));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriMillimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMillimeters));
          Items.Add(new ObjectComboBoxItem(aConverter.EsriUnitsAsString(esriUnits.esriPoints, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriPoints));
          if (Items.Count > 0)
            SelectedIndex = 0;
        }
      }
    }
    
    public esriUnits SelectedUnits
    {
      get
      {
        if(DesignMode==true)
          return m_eDesignerSelection;
        // Requires a selected item: with none, SelectedItem is null and reading CustomObject
        // throws.
        ObjectComboBoxItem aObject = SelectedItem as ObjectComboBoxItem;
        return (esriUnits)aObject.CustomObject;
      }
      set
      {
        if (DesignMode == true)
        {
          m_eDesignerSelection = value;
          return;
        }
        
        // With an empty list the value is stored and the flag set, so that InitLayout can apply it
        // later.
        if (Items.Count <= 0)
        {
          m_ePendingSelection = value;
          m_bPendingSelection = true;
          return;
        }

        // Selects the first item holding the value, and a value missing from the list leaves the
        // current selection unchanged. For example, esriMiles under a page-unit list changes
        // nothing.
        for (int i = 0; i < Items.Count; i++)
        {
          ObjectComboBoxItem aObject = Items[i] as ObjectComboBoxItem;
          if ((esriUnits)aObject.CustomObject == value)
          {
            SelectedIndex = i;
            return;
          }
        }
      }
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // ESRIUnitsComboBox
      // 
      this.ResumeLayout(false);
    }
  }
}
