/*
 * Provides a combo box whose items pair an ESRI unit's display name with its esriUnits value. The
 * items come from three fixed lists chosen by the Type property. At run time InitLayout fills the
 * twelve-unit list only when the box is empty, while setting Type to a different value clears and
 * refills the list and selects its first item. In design mode no items are built: Type only stores
 * the value, and SelectedUnits reads and writes a separate field that starts at inches. At run
 * time SelectedUnits casts the esriUnits back out of each RevObjectComboBoxItem.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace System.Windows.Forms
{
	/// <summary>RevESRIUnitsComboBox is an ESRI units combo box. It will be populated and manage itself
	/// using this custom control. You can specify the units to be, all, map, or linear with the type property.
	/// This control when placed on the designer will have the units of inches.</summary>
	[ComVisibleAttribute(false)]
	public class RevESRIUnitsComboBox : ComboBox
	{
		/// <summary>Backing storage for the type.</summary>
		private revUnitType m_eUnitType = revUnitType.revUTAll;
		/// <summary>Backing storage for the selected unit when we are in design mode.</summary>
		private esriUnits m_eDesignerSelection = esriUnits.esriInches;

		/// <summary>Constructor. Does nothing.</summary>
		public RevESRIUnitsComboBox()
		{
		}

		/// <summary>Initialized the layout.</summary>
		protected override void InitLayout()
		{
			// No units are loaded in the designer, which is why SelectedUnits falls back to
			// m_eDesignerSelection there.
			if (this.DesignMode)
				return;

			// Fills only an empty list, so items loaded by an earlier Type change, such as the
			// seven map units, are kept. The list added here is the twelve-unit one, whatever Type
			// holds.
			if (Items.Count <= 0)
			{
				Items.Clear();
				// Each item's text comes from the converter, and its CustomObject holds the
				// esriUnits value that SelectedUnits unboxes.
				IUnitConverter ipConverter = new UnitConverterClass();
				
				//Default to all
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMeters));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriKilometers, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriKilometers));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriDecimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriDecimeters));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriCentimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriCentimeters));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMillimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMillimeters));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriDecimalDegrees, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriDecimalDegrees));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriInches, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriInches));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriFeet, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriFeet));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriYards, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriYards));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMiles, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMiles));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriNauticalMiles, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriNauticalMiles));
				Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriPoints, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriPoints));
			}
			// Picks the first unit only when nothing is selected yet, so an existing selection
			// survives layout.
			if(this.Items.Count > 0 && this.SelectedIndex < 0)
			{
				this.SelectedIndex = 0;
			}
			base.InitLayout ();
		}

		#region Types
		/// <summary>Gets/Sets the type of units to set with this control. This determines the items
		/// in the list box.</summary>
		public revUnitType Type
		{
			get
			{
				return m_eUnitType;
			}
			set
			{
				// The designer keeps only the type value, and the list is left untouched.
				if (this.DesignMode)
				{
					m_eUnitType = value;
					return;
				}
				else
				{
					// Assigning the current type again does nothing. Setting revUTAll while it is
					// still the default therefore does not fill the list; InitLayout does that
					// instead.
					if(m_eUnitType != value)
					{
						m_eUnitType = value;
						// Each branch below clears again before adding, so the list never mixes
						// two unit sets.
						Items.Clear();
						//Default to all
						if (m_eUnitType == revUnitType.revUTAll)
						{
							Items.Clear();
							IUnitConverter ipConverter = new UnitConverterClass();
				
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMeters));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriKilometers, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriKilometers));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriDecimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriDecimeters));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriCentimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriCentimeters));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMillimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMillimeters));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriDecimalDegrees, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriDecimalDegrees));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriInches, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriInches));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriFeet, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriFeet));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriYards, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriYards));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMiles, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMiles));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriNauticalMiles, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriNauticalMiles));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriPoints, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriPoints));
							// This list always has twelve items, so meters, its first entry,
							// becomes selected.
							if(this.Items.Count > 0)
							{
								this.SelectedIndex = 0;
							}
						}
						else if (m_eUnitType == revUnitType.revUTMap)
						{
							// Map type offers seven units, with decimal degrees first so it
							// becomes the default selection.
							IUnitConverter ipConverter = new UnitConverterClass();
							Items.Clear();
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriDecimalDegrees, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriDecimalDegrees));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMeters));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriKilometers, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriKilometers));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMiles, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMiles));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriNauticalMiles, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriNauticalMiles));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriYards, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriYards));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriFeet, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriFeet));
							if(this.Items.Count > 0)
							{
								this.SelectedIndex = 0;
							}
						}
						else
						{
							// Any type other than all or map gets four units: inches, centimeters,
							// millimeters and points. Inches is selected by default.
							IUnitConverter ipConverter = new UnitConverterClass();
							Items.Clear();
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriInches, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriInches));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriCentimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriCentimeters));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriMillimeters, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriMillimeters));
							Items.Add(new RevObjectComboBoxItem(ipConverter.EsriUnitsAsString(esriUnits.esriPoints, esriCaseAppearance.esriCaseAppearanceUnchanged, true), esriUnits.esriPoints));
							if(this.Items.Count > 0)
							{
								this.SelectedIndex = 0;
							}
						}
					}
				}
			}
		}
		#endregion

		#region Unit Selection
		/// <summary>Gets/Sets the selected unit. Throws InvalidCastException if the items inside of this
		/// control are not the appropriate items.</summary>
		public esriUnits SelectedUnits
		{
			get
			{
				if(this.DesignMode)
				{
					return m_eDesignerSelection;
				}
				else
				{
					// Throws NullReferenceException when nothing is selected, or when the item
					// isn't a RevObjectComboBoxItem, because the as cast gives null. It throws
					// InvalidCastException when CustomObject doesn't hold an esriUnits.
					return (esriUnits)(this.SelectedItem as RevObjectComboBoxItem).CustomObject;
				}
			}
			set
			{
				if(this.DesignMode)
				{
					// Only stored for the designer; the items are not searched.
					m_eDesignerSelection = value;
					return;
				}
				else
				{
					for(int i = 0; i < Items.Count; i++)
					{
						// Uses the same cast rules as the getter. A value missing from the current
						// list, such as feet under the four-unit type, leaves the selection
						// unchanged because the loop ends without setting SelectedIndex.
						if((esriUnits)(this.Items[i] as RevObjectComboBoxItem).CustomObject == value)
						{
							this.SelectedIndex = i;
							return;
						}
					}
				}
			}
		}
		#endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }
	}
}
