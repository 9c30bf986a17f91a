/*
 * Shows the values of a label property set in fourteen text boxes, a direction box, a check box
 * and two combo boxes, and writes each edit back into that same set.
 * InitializeStateFromPropertySet stores the set in m_pSet and fills the controls. The change
 * handlers then copy each edited value back under its key, but only while m_pSet is not null.
 * Direction uses -999 to mean "no direction", and DirectVis is stored as "-1" or "0".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.ArcMapUI ;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DefenseSolutions;

namespace ESRI.ArcGIS.DefenseSolutions.MoleEditCommands {
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute()]
	public partial class EditForceElementLabels : System.Windows.Forms.UserControl {
		/// <summary>
		/// Property set being edited, shared by every handler below; it stays null until
		/// InitializeStateFromPropertySet runs, and until then all edits stay in the controls only.
		/// </summary>
		private IPropertySet m_pSet;
        private IMoleCoreHelper m_pMH = MoleSymbolHelper.MoleHelper;

		/// <summary>
		/// Event data with one integer Status, which the constructor sets.
		/// </summary>
		[System.Runtime.InteropServices.ProgId("UpdatePreviewFailedEventArgs_NET.UpdatePreviewFailedEventArgs")]
		public sealed class UpdatePreviewFailedEventArgs : System.EventArgs
		{
			public int Status;
			public UpdatePreviewFailedEventArgs(int Status)
			{
				this.Status = Status;
			}
		}


        public IPropertySet LabelPropertySet
        {
            get { return m_pSet; }
        }

        /// <summary>
        /// Returns an empty string when no set is loaded or the name is null; otherwise it asks
        /// MoleSymbolHelper.GetPropertyValue for the value.
        /// </summary>
        private string getPropertyValue(string propName)
        {
            string retVal = string.Empty;

            if (LabelPropertySet == null || propName == null)
                return retVal;

            retVal = MoleSymbolHelper.GetPropertyValue(LabelPropertySet, propName);
            return retVal;
        }
		
		/// <summary>
		/// m_pSet is assigned before any control is filled, so each Text assignment below fires the
		/// wired TextChanged handler, which writes the value just read back into the same set.
		/// </summary>
		public void InitializeStateFromPropertySet(ESRI.ArcGIS.esriSystem.IPropertySet labelPropertySet)
		{
			m_pSet = labelPropertySet;
			txtProperty[0].Text = getPropertyValue("DTG");
			
			txtProperty[1].Text = getPropertyValue("Alt_Depth");
			
			txtProperty[2].Text = getPropertyValue("Location");
			
			txtProperty[3].Text = getPropertyValue("Type");
			
			txtProperty[4].Text = getPropertyValue("Name");
			
			txtProperty[5].Text = getPropertyValue("Speed");
			
			txtProperty[6].Text = getPropertyValue("Quantity");
			
			txtProperty[7].Text = getPropertyValue("HQ");
			
			txtProperty[8].Text = getPropertyValue("Comment");
			
			txtProperty[9].Text = getPropertyValue("Info");
			
			txtProperty[10].Text = getPropertyValue("Parent");
			
			txtProperty[11].Text = getPropertyValue("Effective");
			
			txtProperty[12].Text = getPropertyValue("Signature");
			
			txtProperty[13].Text = getPropertyValue("IFFSIF");
			
			string direction = getPropertyValue("Direction");
			// Any number passes this check, so a stored direction such as "45.5" is shown as is.
			double dirValue;
			if (double.TryParse(direction, out dirValue))
			{
				// -999 is the stored marker for no direction: "-999" shows an empty box, and
				// clearing the box makes the handler store -999 again.
				if (System.Convert.ToDouble(direction) == - 999)
				{
					txtProperty[14].Text = "";
				}
				else
				{
					// Tag keeps the last accepted direction so txtProperty_TextChanged can restore
					// it after an entry that is not an integer.
					txtProperty[14].Tag = direction;
					txtProperty[14].Text = direction.ToString();
				}
			}
			else
			{
				txtProperty[14].Text = "";
			}
			
			// Only "-1" checks the box; "0", any other text or a missing value (empty string)
			// leaves it unchecked.
			chkDirectVis.Checked = (getPropertyValue("DirectVis") == "-1");
			_txtProperty_14.Enabled = chkDirectVis.Checked;

			cboProperty[0].Text = getPropertyValue("Strength");

			cboProperty[1].Text = getPropertyValue("EvalRating");
		}
		
		/// <summary>
		/// Typing in a combo box writes its text at once; index 0 goes to Strength and index 1 to
		/// EvalRating.
		/// </summary>
		private void cboProperty_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			short Index = cboProperty.GetIndex((System.Windows.Forms.ComboBox) eventSender);
			
			IPropertySet ps = m_pSet;
			if (ps != null)
			{
				switch (Index)
				{
					case 0: 
						ps.SetProperty("Strength", cboProperty[0].Text);
						break;
					case 1: 
						ps.SetProperty("EvalRating", cboProperty[1].Text);
						break;
				}
			}
		}
		
		/// <summary>
		/// Choosing a list item writes under the same keys as cboProperty_TextChanged, so both ways
		/// of editing store the same value.
		/// </summary>
		private void cboProperty_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			short Index = cboProperty.GetIndex((System.Windows.Forms.ComboBox) eventSender);
			
			IPropertySet ps = m_pSet;
			if (ps != null)
			{
				switch (Index)
				{
					case 0: 
						ps.SetProperty("Strength", cboProperty[0].Text);
						break;
					case 1: 
						ps.SetProperty("EvalRating", cboProperty[1].Text);
						break;
				}
			}
		}
		
		/// <summary>
		/// Keeps the direction box enabled only while the box is checked, and stores "-1"/"0", the
		/// same coding that InitializeStateFromPropertySet reads.
		/// </summary>
		private void chkDirectVis_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			_txtProperty_14.Enabled = chkDirectVis.Checked;
			if (!(m_pSet == null)) {
                m_pSet.SetProperty("DirectVis", chkDirectVis.Checked ? "-1" : "0");
            }
		}
		
		/// <summary>
		/// The control-array index picks the key, and the cases follow the index and Tag pairs set
		/// in the designer, e.g. index 5 maps to "Speed".
		/// </summary>
		private void txtProperty_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			short Index = txtProperty.GetIndex((System.Windows.Forms.TextBox) eventSender);
			
			IPropertySet ps = m_pSet;
			if (ps != null)
			{
				switch (Index)
				{
					case 0: 
						ps.SetProperty("DTG", txtProperty[0].Text);
						break;
					case 1: 
						ps.SetProperty("Alt_Depth", txtProperty[1].Text);
						break;
					case 2: 
						ps.SetProperty("Location", txtProperty[2].Text);
						break;
					case 3: 
						ps.SetProperty("Type", txtProperty[3].Text);
						break;
					case 4: 
						ps.SetProperty("Name", txtProperty[4].Text);
						break;
					case 5: 
						ps.SetProperty("Speed", txtProperty[5].Text);
						break;
					case 6: 
						ps.SetProperty("Quantity", txtProperty[6].Text);
						break;
					case 7: 
						ps.SetProperty("HQ", txtProperty[7].Text);
						break;
					case 8: 
						ps.SetProperty("Comment", txtProperty[8].Text);
						break;
					case 9: 
						ps.SetProperty("Info", txtProperty[9].Text);
						break;
					case 10: 
						ps.SetProperty("Parent", txtProperty[10].Text);
						break;
					case 11: 
						ps.SetProperty("Effective", txtProperty[11].Text);
						break;
					case 12: 
						ps.SetProperty("Signature", txtProperty[12].Text);
						break;
					case 13: 
						ps.SetProperty("IFFSIF", txtProperty[13].Text);
						break;
					case 14: 
						// An empty direction stores the double -999 rather than a string, and
						// clears the saved Tag.
						if (string.IsNullOrEmpty(txtProperty[14].Text))
						{
							ps.SetProperty("Direction", - 999d);
							txtProperty[14].Tag = "";
						}
						else if (IsNumeric(txtProperty[14].Text))
						{
							ps.SetProperty("Direction", txtProperty[14].Text);
							txtProperty[14].Tag = txtProperty[14].Text;
						}
						else
						{
							// An entry that is not an integer is replaced by the text saved in
							// Tag.
							txtProperty[14].Text = txtProperty[14].Tag as string;
						}
						break;
					default:
						break;
				}
			}
		}

        /// <summary>
        /// Called from the constructor after InitializeComponent, so the control arrays already
        /// exist; it replaces the designer captions with strings loaded by number.
        /// </summary>
        private void UserControl_Initialize()
        {
            m_pMH = MoleSymbolHelper.MoleHelper;

            Frame1.Text = m_pMH.LoadDBString(6050);
            lblAttrib[1].Text = m_pMH.LoadDBString(317);
            lblAttrib[2].Text = m_pMH.LoadDBString(301);
            lblAttrib[12].Text = m_pMH.LoadDBString(302);
            lblAttrib[13].Text = m_pMH.LoadDBString(303);
            lblAttrib[11].Text = m_pMH.LoadDBString(304);
            lblAttrib[10].Text = m_pMH.LoadDBString(305);
            lblAttrib[9].Text = m_pMH.LoadDBString(306);
            lblAttrib[0].Text = m_pMH.LoadDBString(307);
            lblAttrib[8].Text = m_pMH.LoadDBString(308);
            lblAttrib[3].Text = m_pMH.LoadDBString(309);
            lblAttrib[4].Text = m_pMH.LoadDBString(310);
            lblAttrib[5].Text = m_pMH.LoadDBString(311);
            lblAttrib[6].Text = m_pMH.LoadDBString(312);
            lblAttrib[7].Text = m_pMH.LoadDBString(313);
            lblAttrib[14].Text = m_pMH.LoadDBString(314);
            lblAttrib[15].Text = m_pMH.LoadDBString(315);
            lblAttrib[16].Text = m_pMH.LoadDBString(316);
            mnuCopyClip.Text = m_pMH.LoadDBString(318);

            // TextChanged is wired here for every text box in the array, so all of them feed
            // txtProperty_TextChanged.
            foreach (System.Windows.Forms.TextBox oControl in txtProperty)
            {
                oControl.TextChanged += new EventHandler(txtProperty_TextChanged);
            }
        }

        /// <summary>
        /// Forces the designer size of 497 by 321, so any resize snaps back.
        /// </summary>
        private void EditForceElementLabels_Resize(System.Object eventSender, System.EventArgs eventArgs)
        {
            this.Width = 497;
            this.Height = 321;
        }
        /// <summary>
        /// Runs from Dispose(true) and drops the preview image before the components are disposed.
        /// </summary>
        private void UserControl_Terminate()
        {
            imgPreview.Image = null;
        }
		/// <summary>
		/// Convert.ToInt32 throws on text that is not an integer, so "12" returns true while "12.5"
		/// or "abc" return false.
		/// </summary>
		private bool IsNumeric(string theValue)
		{
			try
			{
				System.Convert.ToInt32(theValue);
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
