/*
 * A combo box of ESRI unit choices. Each item shows the display name the ArcGIS unit converter
 * gives and carries the esriUnits value as its item object. InitLayout fills a twelve-unit list
 * the first time layout runs on an empty list. The Type setter rebuilds the list for a chosen unit
 * group. SelectedUnits reads and writes the selection through the item objects; a value set before
 * any items exist is parked in pending fields and applied by InitLayout. In design mode no items
 * are loaded, and both properties only store values in fields.
 */
using System;
using System.Windows.Forms; 
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

namespace System.Windows.Forms
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class ESRIUnitsComboBox : System.Windows.Forms.ComboBox
	{
		/// <summary>
		/// Unit group the list shows. It starts as pltsUTAll, matching the list InitLayout builds,
		/// so setting Type to pltsUTAll at any point before another group is chosen does not
		/// rebuild anything.
		/// </summary>
		private pltsUnitType m_eUnitType = pltsUnitType.pltsUTAll;
        /// <summary>
        /// Holds SelectedUnits only in design mode, where there are no items to select from.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.esriUnits m_eDesignerSelection = ESRI.ArcGIS.esriSystem.esriUnits.esriInches;
        /// <summary>
        /// Value requested through SelectedUnits while the list was empty. m_bPendingSelection
        /// tells InitLayout whether it still has to be applied.
        /// </summary>
        private ESRI.ArcGIS.esriSystem.esriUnits m_ePendingSelection = ESRI.ArcGIS.esriSystem.esriUnits.esriInches;
        private bool m_bPendingSelection = false;

		public ESRIUnitsComboBox() : base()
		{
		}

		/// <summary>
		/// Runs when the control is laid out on its parent. It fills the default list only when
		/// Items is empty, so a list already built by the Type setter or by callers is kept.
		/// </summary>
		protected override void InitLayout()
		{
			// In design mode everything is skipped, including base.InitLayout, so the designer
			// never creates the ArcGIS converter.
			if(this.DesignMode == true)
				return;

			if(this.Items.Count <= 0)
			{
				this.Items.Clear();
				// A new converter supplies each unit's display text, with case left unchanged.
				IUnitConverter ipConv = new UnitConverterClass();
                // Meters is added first, so the default selection made below picks meters.
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMeters));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriKilometers, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriKilometers));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriDecimeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriDecimeters));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriCentimeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriCentimeters));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMillimeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMillimeters));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriDecimalDegrees, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriDecimalDegrees));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriInches, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriInches));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriFeet, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriFeet));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriYards, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriYards));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMiles, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMiles));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriNauticalMiles, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriNauticalMiles));
                this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriPoints, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriPoints));
			}

			// A selection requested before the list existed is applied now.
			if(m_bPendingSelection)
			{
				m_bPendingSelection = false;
				// The flag is cleared first. Items is non-empty at this point, so the setter
				// searches the list instead of parking the value again. A value missing from the
				// list selects nothing here, and the next step falls back to index 0.
				this.SelectedUnits = m_ePendingSelection;
			}

			// Selects the first item when nothing was selected earlier, so SelectedUnits has an
			// item to read once layout has run.
			if(this.Items.Count > 0 && this.SelectedIndex < 0)
				this.SelectedIndex = 0;

			base.InitLayout();
		}

		/// <summary>
		/// pltsUTAll lists twelve units, pltsUTMap lists seven starting with decimal degrees, and
		/// any other value lists inches, centimeters, millimeters and points. Assigning the current
		/// value does nothing. Every rebuild resets the selection to the first item, and setting a
		/// new group before layout means InitLayout keeps that list.
		/// </summary>
		public pltsUnitType Type
		{
			get
			{
				return m_eUnitType;
			}
			set
			{
				// In design mode only the field changes and the list stays empty.
				if(this.DesignMode == true)
				{
					m_eUnitType = value;
					return;
				}

				if(m_eUnitType != value)
				{
					m_eUnitType = value;
					this.Items.Clear();

					// update items based on type
					if(m_eUnitType == pltsUnitType.pltsUTAll)
					{
						this.Items.Clear();
						IUnitConverter ipConv = new UnitConverterClass();
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMeters));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriKilometers, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriKilometers));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriDecimeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriDecimeters));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriCentimeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriCentimeters));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMillimeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMillimeters));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriDecimalDegrees, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriDecimalDegrees));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriInches, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriInches));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriFeet, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriFeet));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriYards, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriYards));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMiles, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMiles));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriNauticalMiles, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriNauticalMiles));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriPoints, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriPoints));

						// Selects meters, the first entry, replacing any earlier choice.
						if (this.Items.Count > 0)
							this.SelectedIndex = 0;
					}
					else if(m_eUnitType == pltsUnitType.pltsUTMap)
					{
						// The map group starts with decimal degrees, so switching to it selects
						// decimal degrees.
						IUnitConverter ipConv = new UnitConverterClass();
                        this.Items.Clear();
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriDecimalDegrees, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriDecimalDegrees));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMeters));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriKilometers, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriKilometers));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMiles, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMiles));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriNauticalMiles, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriNauticalMiles));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriYards, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriYards));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriFeet, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriFeet));

						if (this.Items.Count > 0)
							this.SelectedIndex = 0;
					}
					else
					{
                        // Every remaining unit type lands here and gets four units, with inches
                        // selected.
                        IUnitConverter ipConv = (IUnitConverter)new UnitConverterClass();
						this.Items.Clear();
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriInches, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriInches));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriCentimeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriCentimeters));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriMillimeters, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriMillimeters));
                        this.Items.Add(new ObjectComboBoxItem(ipConv.EsriUnitsAsString(ESRI.ArcGIS.esriSystem.esriUnits.esriPoints, ESRI.ArcGIS.esriSystem.esriCaseAppearance.esriCaseAppearanceUnchanged, true), ESRI.ArcGIS.esriSystem.esriUnits.esriPoints));

						if (this.Items.Count > 0)
							this.SelectedIndex = 0;
					}
				}
			}
		}

		/// <summary>
		/// Converts between the selected list entry and its esriUnits value.
		/// </summary>
		public ESRI.ArcGIS.esriSystem.esriUnits SelectedUnits
		{
			get 
			{		
				if(this.DesignMode == true)
					return m_eDesignerSelection;

				// Expects a selected ObjectComboBoxItem. InitLayout and the Type setter provide
				// one by selecting index 0 whenever they fill the list.
				ObjectComboBoxItem item = this.SelectedItem as ObjectComboBoxItem;
                return (ESRI.ArcGIS.esriSystem.esriUnits)item.CustomObject;
			}
			set
			{
				if(this.DesignMode == true)
				{
					m_eDesignerSelection = value;
					return;
				}

				// With no items the value is stored for InitLayout. Later calls while the list is
				// still empty overwrite it, so only the last request is applied.
				if(this.Items.Count <= 0)
				{
					m_ePendingSelection = value;
					m_bPendingSelection = true;
					return;
				}

				// Linear search by unit value. A value absent from the current list leaves the
				// selection unchanged; for example, esriPoints under pltsUTMap selects nothing
				// new.
				for(int i = 0; i < this.Items.Count; i++)
				{
					ObjectComboBoxItem item = Items[i] as ObjectComboBoxItem;
                    if ((ESRI.ArcGIS.esriSystem.esriUnits)item.CustomObject == value)
					{
						this.SelectedIndex = i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Suspends and resumes layout with nothing in between, so it changes neither items nor
		/// selection.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ESRIUnitsComboBox
			//
            this.SuspendLayout();
            this.ResumeLayout(false); 
		}
	}
}
