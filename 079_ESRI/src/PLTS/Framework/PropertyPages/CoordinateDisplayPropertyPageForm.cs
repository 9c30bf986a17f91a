/*
 * Loads coordinate display settings from a property manager into a form and writes them back.
 * Initialize fills two mask drop-downs by enumerating a COM component category, creating each
 * registered class and sorting it by coordinate system type. It then selects the stored default
 * masks by comparing type GUIDs, and writes defaults for any missing order, range or precision
 * setting before showing it. Text box handlers check the typed characters and mark the page dirty,
 * and the combo handlers only mark it dirty. Apply writes every control back and calls SetClean if
 * no write fails.
 */
using System;
using PropertyManager = ESRI.Production.Engine.PropertyManager;
using ComponentCategoryEnumerator = System.Runtime.InteropServices.ComponentCategoryEnumerator;
using IComponentCategoryEnum = System.Runtime.InteropServices.IComponentCategoryEnum;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Framework;

namespace ESRI.PLTS.Framework.PropertyPages
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class CoordinateDisplayPropertyPageForm : ESRI.Production.Desktop.BasePropertyPageForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox m_grpCoordinateDisplay;
        private System.Windows.Forms.ComboBox GeoCoordDisplayComboBox;
        private System.Windows.Forms.Label m_lblCoordinateMask;
        private System.Windows.Forms.Label m_lblCoordinateDisplayOrder;
        private System.Windows.Forms.ComboBox m_cbxCoordinateDisplayOrder;
        private System.Windows.Forms.GroupBox LatitudeGroupBox;
        private System.Windows.Forms.TextBox LatitudeMaxTextBox;
        private System.Windows.Forms.TextBox LatitudeMinTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox LongitudeGroupBox;
        private System.Windows.Forms.TextBox LongitudeMaxTextBox;
        private System.Windows.Forms.TextBox LongitudeMinTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label m_lblCoordinatePrecision;
        private System.Windows.Forms.TextBox CoordinatePrecisionTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox ProjCoordDisplayComboBox;
        /// <summary>
        /// A second resource manager, separate from the local one in InitializeComponent, is used
        /// by Initialize and Apply to look up the two display order strings, so the items can be
        /// matched by text.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager m_ResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CoordinateDisplayPropertyPageForm));

        #region Constructor
        public CoordinateDisplayPropertyPageForm()
        {
            // InitializeComponent must run first because Initialize fills and selects the controls
            // it creates.
            InitializeComponent();
            // Initialize does not read its argument, so any object will do here.
            Initialize(new object());
            // Sorting is switched on after Initialize has added the items. Setting Sorted to true
            // also sorts the items already in the list.
            GeoCoordDisplayComboBox.Sorted = true;
            ProjCoordDisplayComboBox.Sorted = true;
        }
        #endregion

        #region Helper Functions to ensure the input in the textboxes
        /// <summary>
        /// Returns true only for non-empty text made of number characters with an optional leading
        /// minus. On a bad character it shows a message, removes that one character, selects all
        /// the text, focuses the box and returns false. The removal sets Text, which raises
        /// TextChanged again, so the handler checks the shortened text once more.
        /// </summary>
        private bool ValidateNumericInput(Control oControl)
        {
            try
            {
                // Empty text returns false without a message, so clearing a box does not mark the
                // page dirty.
                if (oControl.Text == "")
                    return false;

                int newerDecimal = 0;
                int newerLength = 0;
                int i;
                //Check a the input string to see if the "-" sign is not the first character
                for (i = 0; i < oControl.Text.Length; i++)
                {
                    // This pass finds the first minus sign that is not at the start. For example,
                    // with "12-3" the minus is found at i=2, so newerDecimal is 3.
                    if (oControl.Text.Substring(i, 1) == "-" && i > 0)
                    {
                        newerDecimal = i + 1;
                        break;
                    }
                }
                //If it's found then we clear the input string which is wrong and display an error to the user
                if (newerDecimal > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Please enter valid numbers", "Invalid entry");
                    // Removes the character at index newerDecimal-1. For "12-3" this keeps "12"
                    // and appends Substring(3), giving "123". When the minus is the last
                    // character, newerDecimal equals Length and nothing is appended.
                    oControl.Text = oControl.Text.Substring(0, newerDecimal - 1) + (newerDecimal == oControl.Text.Length ? "" : oControl.Text.Substring(newerDecimal));
                    ((TextBox)oControl).Select(0, oControl.Text.Length);
                    oControl.Focus();
                    return false;
                }
                //Check for any characters that are not -, 0-9
                for (i = 0; i < oControl.Text.Length; i++)
                {
                    if (!(Char.IsNumber(oControl.Text, i)))
                    {
                        // The loop does not break, so a message appears for each bad character.
                        // newerLength ends at the last bad character, and only that character is
                        // removed now. For "1a2b", two messages are shown and the text becomes
                        // "1a2". The re-raised TextChanged then handles the "a".
                        if (!(i == 0 && (oControl.Text.Substring(i, 1) == "-")))
                        {
                            System.Windows.Forms.MessageBox.Show("Please enter valid numbers", "Invalid entry");
                            newerLength = i + 1;
                        }
                    }
                }
                if (newerLength > 0)
                {
                    oControl.Text = oControl.Text.Substring(0, newerLength - 1) + (newerLength == oControl.Text.Length ? "" : oControl.Text.Substring(newerLength));
                    ((TextBox)oControl).Select(0, oControl.Text.Length);
                    oControl.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Coordinate Display Property Page Form", exc);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as ValidateNumericInput, but accepts no minus sign. It stops at the first
        /// non-number character and removes it. For example, "2.5" stops at i=1, so newerDecimal is
        /// 2 and the text becomes "2" + "5" = "25".
        /// </summary>
        private bool ValidatePositiveNumericInput(Control oControl)
        {
            try
            {
                if (oControl.Text == "")
                    return false;

                int newerDecimal = 0;
                int i;
                //Check for any characters that are not 0-9
                for (i = 0; i < oControl.Text.Length; i++)
                {
                    if (!(Char.IsNumber(oControl.Text, i)))
                    {
                        // The message is shown before the text is corrected, and the correction
                        // raises TextChanged again.
                        System.Windows.Forms.MessageBox.Show("Please enter valid numbers", "Invalid entry");
                        newerDecimal = i + 1;
                        break;
                    }
                }
                //If it's found then we clear the input string which is wrong and display an error to the user
                if (newerDecimal > 0)
                {
                    oControl.Text = oControl.Text.Substring(0, newerDecimal - 1) + (newerDecimal == oControl.Text.Length ? "" : oControl.Text.Substring(newerDecimal));
                    ((TextBox)oControl).Select(0, oControl.Text.Length);
                    oControl.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception exc)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Coordinate Display Property Page Form", exc);
                return false;
            }
        }
        #endregion

        #region IPropertyPage Functions
        /// <summary>
        /// Rebuilds both mask lists, selects the stored default masks, and then loads order, range
        /// and precision. Each of these settings is written with a default first if it is missing.
        /// </summary>
        public override void Initialize(object ipUnknown)
        {
            try
            {
                // Clearing first means repeated calls do not duplicate the entries.
                GeoCoordDisplayComboBox.Items.Clear();
                ProjCoordDisplayComboBox.Items.Clear();
                //Enumerate the coordinate masks
                IComponentCategoryEnum pCatEnum = new ComponentCategoryEnumerator();
                // Classes registered under this component category are the candidate coordinate
                // masks.
                Guid coordMaskCatID = new Guid("{1BBB249A-C905-4a44-8B46-E8B3A012460B}");
                pCatEnum.SetCategory(coordMaskCatID);
                pCatEnum.Reset();
                Guid clsid;
                Object o;
                ICoordinateMask2 coordMask;
                ObjectComboBoxItem item;
                while(pCatEnum.MoveNext())
                {
                    clsid = pCatEnum.Current;

                    o = null;
                    // Each class has its own try block, so a class that fails to create is
                    // reported and the enumeration moves on to the next one.
                    try
                    {
                        o = RegistryHelper.CreateObjectFromCLSID(clsid);
                        coordMask = o as ICoordinateMask2;
                        if (coordMask != null)
                        {
                            // The item keeps the created object, so Apply can later read its type
                            // GUID to save the choice.
                            item = new ObjectComboBoxItem((o as ICoordinateMask2).Name, o);
                            switch ((pltsCoordSysType)coordMask.Type)
                            {
                                // Masks of type Both are added to neither list.
                                case pltsCoordSysType.PLTSCoordSys_Both:
                                    // masks for both coordinate systems are not listed
                                    break;
                                case pltsCoordSysType.PLTSCoordSys_Geographical:
                                    GeoCoordDisplayComboBox.Items.Add(item);
                                    break;
                                case pltsCoordSysType.PLTSCoordSys_Projected:
                                    ProjCoordDisplayComboBox.Items.Add(item);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        ESRI.Production.Engine.ExceptionHandler.HandleException("Coordinate Display Property Page Form", exc);
                    }
                }


                //Get the properties
                IPropertyManager pPropMgr = new PropertyManager();
                ICoordinateMask2 pGeoCoordMask = null;
                ICoordinateMask2 pProjCoordMask = null;
                try
                {
                    Guid clsid_geo, clsid_proj;
                    if (pPropMgr.DoesPropertyExist("PLTS Foundation Settings", "Default Geographic Coordinate Mask"))
                    {
                        // The stored string must parse as a GUID. If it does not, control jumps to
                        // the catch below, which also skips the projected mask lookup.
                        clsid_geo = new System.Guid(pPropMgr.GetStringProperty("PLTS Foundation Settings", "Default Geographic Coordinate Mask"));
                        pGeoCoordMask = RegistryHelper.CreateObjectFromCLSID(clsid_geo) as ICoordinateMask2;

                        for (int i = 0; i < GeoCoordDisplayComboBox.Items.Count; i++)
                        {
                            // A new instance was created, so the match is made by the runtime type
                            // GUID rather than by object identity. The first match is selected. If
                            // the stored mask is not in the list, for example because it is of
                            // type Both, nothing is selected.
                            if (( pGeoCoordMask).GetType().GUID == ((GeoCoordDisplayComboBox.Items[i] as ObjectComboBoxItem).CustomObject as ICoordinateMask2).GetType().GUID)
                            {
                                GeoCoordDisplayComboBox.SelectedItem = GeoCoordDisplayComboBox.Items[i];
                                break;
                            }
                        }
                    }
                    if (pPropMgr.DoesPropertyExist("PLTS Foundation Settings", "Default Projected Coordinate Mask"))
                    {
                        clsid_proj = new System.Guid(pPropMgr.GetStringProperty("PLTS Foundation Settings", "Default Projected Coordinate Mask"));
                        pProjCoordMask = RegistryHelper.CreateObjectFromCLSID(clsid_proj) as ICoordinateMask2;
                        for (int i = 0; i < ProjCoordDisplayComboBox.Items.Count; i++)
                        {
                            if (pProjCoordMask.GetType().GUID == ((ProjCoordDisplayComboBox.Items[i] as ObjectComboBoxItem).CustomObject as ICoordinateMask2).GetType().GUID)
                            {
                                ProjCoordDisplayComboBox.SelectedItem = ProjCoordDisplayComboBox.Items[i];
                                break;
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    ESRI.Production.Engine.ExceptionHandler.HandleException("Coordinate Display Property Page Form", exc);
                }
                //Coordinate Display Order
                //First Input Column - Latitude or Longitude
                //If it doesn't exist then set the default value LATITUDE
                if (!pPropMgr.DoesPropertyExist("PLTS Foundation Settings", "First Input Column"))
                {
                    pPropMgr.SetStringProperty("PLTS Foundation Settings", "First Input Column", "LATITUDE");
                }

                // Only the exact text "LATITUDE" selects the first item. Any other stored value
                // selects the second item.
                if ("LATITUDE" == pPropMgr.GetStringProperty("PLTS Foundation Settings", "First Input Column"))
                {
                    // The item is found by the same resource key InitializeComponent used to add
                    // it. Setting SelectedItem raises SelectedIndexChanged, which calls SetDirty.
                    m_cbxCoordinateDisplayOrder.SelectedItem = m_cbxCoordinateDisplayOrder.Items[m_cbxCoordinateDisplayOrder.Items.IndexOf(m_ResourceManager.GetString("m_cbxCoordinateDisplayOrder.Items"))];
                }
                else
                {
                    m_cbxCoordinateDisplayOrder.SelectedItem = m_cbxCoordinateDisplayOrder.Items[m_cbxCoordinateDisplayOrder.Items.IndexOf(m_ResourceManager.GetString("m_cbxCoordinateDisplayOrder.Items1"))];
                }
                //Coordinate Range
                //Latitude Max & Min
                //If it doesn't exist then set the default value
                if (!pPropMgr.DoesPropertyExist("PLTS Foundation Settings", "Latitude Minimum"))
                {
                    // The defaults are -90 and 90 for latitude, -180 and 180 for longitude, and 2
                    // for precision.
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Latitude Minimum", -90);
                }
                // Assigning Text raises TextChanged, so every loaded value passes through the
                // validator. "-90" passes because its minus is leading, and the handler then calls
                // SetDirty.
                LatitudeMinTextBox.Text = pPropMgr.GetLongProperty("PLTS Foundation Settings", "Latitude Minimum").ToString();
                //Latitude Max
                //If it doesn't exist then set the default value
                if (!pPropMgr.DoesPropertyExist("PLTS Foundation Settings", "Latitude Maximum"))
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Latitude Maximum", 90);
                }
                LatitudeMaxTextBox.Text = pPropMgr.GetLongProperty("PLTS Foundation Settings", "Latitude Maximum").ToString();
                //Longitude Max & Min
                //If it doesn't exist then set the default value
                if (!pPropMgr.DoesPropertyExist("PLTS Foundation Settings", "Longitude Minimum"))
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Longitude Minimum", -180);
                }
                LongitudeMinTextBox.Text = pPropMgr.GetLongProperty("PLTS Foundation Settings", "Longitude Minimum").ToString();
                //If it doesn't exist then set the default value
                if (!pPropMgr.DoesPropertyExist("PLTS Foundation Settings", "Longitude Maximum"))
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Longitude Maximum", 180);
                }
                LongitudeMaxTextBox.Text = pPropMgr.GetLongProperty("PLTS Foundation Settings", "Longitude Maximum").ToString();
                //Coordinate Precision
                //If it doesn't exist then set the default value
                if (!pPropMgr.DoesPropertyExist("PLTS Foundation Settings", "Coordinate Precision"))
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Coordinate Precision", 2);
                }
                CoordinatePrecisionTextBox.Text = pPropMgr.GetLongProperty("PLTS Foundation Settings", "Coordinate Precision").ToString();
            }
            catch (Exception exc)
            {
                // An exception here skips any settings not yet loaded.
                ESRI.Production.Engine.ExceptionHandler.HandleException("Coordinate Display Property Page Form", exc);
            }
        }

        /// <summary>
        /// Writes every control that has a selection or text back to the property manager. It opens
        /// a new PropertyManager, as Initialize does.
        /// </summary>
        public override void Apply(object ipUnknown)
        {
            try
            {
                //Set the properties
                IPropertyManager pPropMgr = new PropertyManager();

                //Coordinate Display Order
                if (m_cbxCoordinateDisplayOrder.SelectedItem != null)
                {
                    // The order is taken from the display text. Any text other than the resource
                    // string of the latitude-first entry is saved as LONGITUDE.
                    if (m_ResourceManager.GetString("m_cbxCoordinateDisplayOrder.Items") == m_cbxCoordinateDisplayOrder.SelectedItem.ToString())
                    {
                        pPropMgr.SetStringProperty("PLTS Foundation Settings", "First Input Column", "LATITUDE");
                    }
                    else
                    {
                        pPropMgr.SetStringProperty("PLTS Foundation Settings", "First Input Column", "LONGITUDE");
                    }
                }
                //Coordinate Display Setting
                String clsid = "";

                //Geographic
                if (GeoCoordDisplayComboBox.SelectedItem != null)
                {
                    // Guid.ToString gives the form without braces. Wrapping it in braces stores
                    // the same form that Initialize later parses back with new Guid.
                    clsid = (GeoCoordDisplayComboBox.SelectedItem as ObjectComboBoxItem).CustomObject.GetType().GUID.ToString();
                    clsid = "{" + clsid + "}";
                    pPropMgr.SetStringProperty("PLTS Foundation Settings", "Default Geographic Coordinate Mask", clsid);
                }

                //Projected
                if (ProjCoordDisplayComboBox.SelectedItem != null)
                {
                    clsid = (ProjCoordDisplayComboBox.SelectedItem as ObjectComboBoxItem).CustomObject.GetType().GUID.ToString();
                    clsid = "{" + clsid + "}";
                    pPropMgr.SetStringProperty("PLTS Foundation Settings", "Default Projected Coordinate Mask", clsid);
                }
                //Coordinate Range
                //Latitude Max & Min
                if ("" != LatitudeMinTextBox.Text)
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Latitude Minimum", Convert.ToInt32(LatitudeMinTextBox.Text));
                }
                //Latitude Max
                if ("" != LatitudeMaxTextBox.Text)
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Latitude Maximum", Convert.ToInt32(LatitudeMaxTextBox.Text));
                }
                //Longitude Max & Min
                if ("" != LongitudeMinTextBox.Text)
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Longitude Minimum", Convert.ToInt32(LongitudeMinTextBox.Text));
                }
                if ("" != LongitudeMaxTextBox.Text)
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Longitude Maximum", Convert.ToInt32(LongitudeMaxTextBox.Text));
                }
                //Coordinate Precision
                if ("" != CoordinatePrecisionTextBox.Text)
                {
                    pPropMgr.SetLongProperty("PLTS Foundation Settings", "Coordinate Precision", Convert.ToInt32(CoordinatePrecisionTextBox.Text));
                }
                // SetClean is reached only when every write above has succeeded.
                SetClean();
            }
            catch (Exception exc)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Coordinate Display Property Page Form", exc);
            }
        }
        #endregion

        #region Class Events
        /// <summary>
        /// The combo handlers only mark the page dirty. They also fire when Initialize sets a
        /// selection.
        /// </summary>
        private void m_cbxCoordinateDisplayOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDirty();
        }

        private void CoordinateDisplayComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDirty();
        }

        private void m_cbxCoordinateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDirty();
        }

        /// <summary>
        /// SetDirty is called only when the text passes validation. After an invalid edit the
        /// validator corrects the text, and the re-raised TextChanged marks the page dirty if the
        /// corrected text passes.
        /// </summary>
        private void LatitudeMinTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ValidateNumericInput(LatitudeMinTextBox))
            {
                SetDirty();
                return;
            }
        }

        private void LatitudeMaxTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ValidateNumericInput(LatitudeMaxTextBox))
            {
                SetDirty();
                return;
            }
        }

        private void LongitudeMinTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ValidateNumericInput(LongitudeMinTextBox))
            {
                SetDirty();
                return;
            }
        }

        private void LongitudeMaxTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ValidateNumericInput(LongitudeMaxTextBox))
            {
                SetDirty();
                return;
            }
        }

        /// <summary>
        /// Precision uses the validator that accepts digits only, so a minus sign is removed.
        /// </summary>
        private void CoordinatePrecisionTextBox_TextChanged(object sender, EventArgs e)
        {
            if (ValidatePositiveNumericInput(CoordinatePrecisionTextBox))
            {
                SetDirty();
                return;
            }
        }
        private void ProjCoordDisplayComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDirty();
        }
        #endregion

        #region Windows Form

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources and wires the change handlers. The display
        /// order items come from the keys m_cbxCoordinateDisplayOrder.Items and
        /// m_cbxCoordinateDisplayOrder.Items1, which Initialize and Apply look up again to match
        /// the selection by text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoordinateDisplayPropertyPageForm));
            this.m_grpCoordinateDisplay = new System.Windows.Forms.GroupBox();
            this.m_lblCoordinateDisplayOrder = new System.Windows.Forms.Label();
            this.LongitudeGroupBox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LongitudeMinTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LongitudeMaxTextBox = new System.Windows.Forms.TextBox();
            this.LatitudeGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LatitudeMinTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LatitudeMaxTextBox = new System.Windows.Forms.TextBox();
            this.m_cbxCoordinateDisplayOrder = new System.Windows.Forms.ComboBox();
            this.m_lblCoordinateMask = new System.Windows.Forms.Label();
            this.GeoCoordDisplayComboBox = new System.Windows.Forms.ComboBox();
            this.m_lblCoordinatePrecision = new System.Windows.Forms.Label();
            this.CoordinatePrecisionTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ProjCoordDisplayComboBox = new System.Windows.Forms.ComboBox();
            this.m_grpCoordinateDisplay.SuspendLayout();
            this.LongitudeGroupBox.SuspendLayout();
            this.LatitudeGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_grpCoordinateDisplay
            // 
            resources.ApplyResources(this.m_grpCoordinateDisplay, "m_grpCoordinateDisplay");
            this.m_grpCoordinateDisplay.Controls.Add(this.LongitudeGroupBox);
            this.m_grpCoordinateDisplay.Controls.Add(this.LatitudeGroupBox);
            this.m_grpCoordinateDisplay.Controls.Add(this.m_lblCoordinateMask);
            this.m_grpCoordinateDisplay.Controls.Add(this.GeoCoordDisplayComboBox);
            this.m_grpCoordinateDisplay.Name = "m_grpCoordinateDisplay";
            this.m_grpCoordinateDisplay.TabStop = false;
            // 
            // m_lblCoordinateDisplayOrder
            // 
            resources.ApplyResources(this.m_lblCoordinateDisplayOrder, "m_lblCoordinateDisplayOrder");
            this.m_lblCoordinateDisplayOrder.Name = "m_lblCoordinateDisplayOrder";
            // 
            // LongitudeGroupBox
            // 
            this.LongitudeGroupBox.Controls.Add(this.label4);
            this.LongitudeGroupBox.Controls.Add(this.LongitudeMinTextBox);
            this.LongitudeGroupBox.Controls.Add(this.label2);
            this.LongitudeGroupBox.Controls.Add(this.LongitudeMaxTextBox);
            resources.ApplyResources(this.LongitudeGroupBox, "LongitudeGroupBox");
            this.LongitudeGroupBox.Name = "LongitudeGroupBox";
            this.LongitudeGroupBox.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // LongitudeMinTextBox
            // 
            resources.ApplyResources(this.LongitudeMinTextBox, "LongitudeMinTextBox");
            this.LongitudeMinTextBox.Name = "LongitudeMinTextBox";
            this.LongitudeMinTextBox.TextChanged += new System.EventHandler(this.LongitudeMinTextBox_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // LongitudeMaxTextBox
            // 
            resources.ApplyResources(this.LongitudeMaxTextBox, "LongitudeMaxTextBox");
            this.LongitudeMaxTextBox.Name = "LongitudeMaxTextBox";
            this.LongitudeMaxTextBox.TextChanged += new System.EventHandler(this.LongitudeMaxTextBox_TextChanged);
            // 
            // LatitudeGroupBox
            // 
            this.LatitudeGroupBox.Controls.Add(this.label1);
            this.LatitudeGroupBox.Controls.Add(this.LatitudeMinTextBox);
            this.LatitudeGroupBox.Controls.Add(this.label3);
            this.LatitudeGroupBox.Controls.Add(this.LatitudeMaxTextBox);
            resources.ApplyResources(this.LatitudeGroupBox, "LatitudeGroupBox");
            this.LatitudeGroupBox.Name = "LatitudeGroupBox";
            this.LatitudeGroupBox.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // LatitudeMinTextBox
            // 
            resources.ApplyResources(this.LatitudeMinTextBox, "LatitudeMinTextBox");
            this.LatitudeMinTextBox.Name = "LatitudeMinTextBox";
            this.LatitudeMinTextBox.TextChanged += new System.EventHandler(this.LatitudeMinTextBox_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // LatitudeMaxTextBox
            // 
            resources.ApplyResources(this.LatitudeMaxTextBox, "LatitudeMaxTextBox");
            this.LatitudeMaxTextBox.Name = "LatitudeMaxTextBox";
            this.LatitudeMaxTextBox.TextChanged += new System.EventHandler(this.LatitudeMaxTextBox_TextChanged);
            // 
            // m_cbxCoordinateDisplayOrder
            // 
            resources.ApplyResources(this.m_cbxCoordinateDisplayOrder, "m_cbxCoordinateDisplayOrder");
            this.m_cbxCoordinateDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbxCoordinateDisplayOrder.FormattingEnabled = true;
            this.m_cbxCoordinateDisplayOrder.Items.AddRange(new object[] {
            resources.GetString("m_cbxCoordinateDisplayOrder.Items"),
            resources.GetString("m_cbxCoordinateDisplayOrder.Items1")});
            this.m_cbxCoordinateDisplayOrder.Name = "m_cbxCoordinateDisplayOrder";
            this.m_cbxCoordinateDisplayOrder.SelectedIndexChanged += new System.EventHandler(this.m_cbxCoordinateDisplayOrder_SelectedIndexChanged);
            // 
            // m_lblCoordinateMask
            // 
            resources.ApplyResources(this.m_lblCoordinateMask, "m_lblCoordinateMask");
            this.m_lblCoordinateMask.Name = "m_lblCoordinateMask";
            // 
            // GeoCoordDisplayComboBox
            // 
            resources.ApplyResources(this.GeoCoordDisplayComboBox, "GeoCoordDisplayComboBox");
            this.GeoCoordDisplayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GeoCoordDisplayComboBox.FormattingEnabled = true;
            this.GeoCoordDisplayComboBox.Name = "GeoCoordDisplayComboBox";
            this.GeoCoordDisplayComboBox.SelectedIndexChanged += new System.EventHandler(this.CoordinateDisplayComboBox_SelectedIndexChanged);
            // 
            // m_lblCoordinatePrecision
            // 
            resources.ApplyResources(this.m_lblCoordinatePrecision, "m_lblCoordinatePrecision");
            this.m_lblCoordinatePrecision.Name = "m_lblCoordinatePrecision";
            // 
            // CoordinatePrecisionTextBox
            // 
            resources.ApplyResources(this.CoordinatePrecisionTextBox, "CoordinatePrecisionTextBox");
            this.CoordinatePrecisionTextBox.Name = "CoordinatePrecisionTextBox";
            this.CoordinatePrecisionTextBox.TextChanged += new System.EventHandler(this.CoordinatePrecisionTextBox_TextChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ProjCoordDisplayComboBox);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ProjCoordDisplayComboBox
            // 
            resources.ApplyResources(this.ProjCoordDisplayComboBox, "ProjCoordDisplayComboBox");
            this.ProjCoordDisplayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProjCoordDisplayComboBox.FormattingEnabled = true;
            this.ProjCoordDisplayComboBox.Name = "ProjCoordDisplayComboBox";
            this.ProjCoordDisplayComboBox.SelectedIndexChanged += new System.EventHandler(this.ProjCoordDisplayComboBox_SelectedIndexChanged);
            // 
            // CoordinateDisplayPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.m_lblCoordinateDisplayOrder);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.m_grpCoordinateDisplay);
            this.Controls.Add(this.CoordinatePrecisionTextBox);
            this.Controls.Add(this.m_cbxCoordinateDisplayOrder);
            this.Controls.Add(this.m_lblCoordinatePrecision);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CoordinateDisplayPropertyPageForm";
            this.m_grpCoordinateDisplay.ResumeLayout(false);
            this.LongitudeGroupBox.ResumeLayout(false);
            this.LongitudeGroupBox.PerformLayout();
            this.LatitudeGroupBox.ResumeLayout(false);
            this.LatitudeGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
