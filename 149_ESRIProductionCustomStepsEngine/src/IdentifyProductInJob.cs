namespace ESRI.Production.CustomSteps.Engine
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.JTX;
    using ESRI.ArcGIS.JTX.CommonUtilities;


    /// <summary>
    /// Dialog shown while the step runs on a job. Each level of the product path that is supplied
    /// as a step argument is filled in and locked. The user picks the remaining levels, and each
    /// list is filled from the selection above it. The properties below read back the chosen
    /// values.
    /// </summary>
    public class IdentifyProductInJob : System.Windows.Forms.Form
    {
        private Dictionary<IdentifyProduct.Args, string> m_expectedArgs;
        private List<object> m_Arguments = new System.Collections.Generic.List<object>();
        
        private IJTXDatabase2 m_ipDatabase;
        private PLUtilities m_ipPLUtilies;
        /// <summary>
        /// Set only by GetProductLibrary. While it is false, every Populate method leaves its box
        /// untouched.
        /// </summary>
        private bool m_bInitializePL;
        /// <summary>
        /// Held as the text "true" or "false" and read with bool.Parse, so any other value throws
        /// FormatException. "true" means the product's own map document is used, and "false" means
        /// the step gave an MXD argument.
        /// </summary>
        private string m_sIsProductMXD = "true";
        /// <summary>
        /// Holds the product names that came back with a leading "*", stored without it. Only
        /// PopulateProducts assigns it, and cbxProduct_DrawItem reads it for every drawn item, so
        /// it must be set before the product list draws.
        /// </summary>
        private List<string> checkedoutProducts;   

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblMapDocument;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblSeries;
        private System.Windows.Forms.ComboBox cbxMapDocument;
        private System.Windows.Forms.ComboBox cbxProduct;
        private System.Windows.Forms.ComboBox cbxSeries;
        private System.Windows.Forms.ComboBox cbxClass;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.ComboBox cbxSolution;
        private System.Windows.Forms.Label lblSolution;
        private System.Windows.Forms.ComboBox cbxProductLibrary;
        private System.Windows.Forms.Label lblProductLibrary;
        private System.Windows.Forms.ToolTip toolTipAll;

        //Public Properties 
        public string ProductLibrary { 
            // Each property returns the box text. A level locked by an argument returns the
            // argument value, and text typed but not in the list is returned as typed.
            get {return cbxProductLibrary.Text;}
        }

        public string Solution {
            get {return cbxSolution.Text;}
        }

        public string Class {
            get {return cbxClass.Text;}
        }

        public string Series {
            get {return cbxSeries.Text;}
        }

        public string Product {
            get {return cbxProduct.Text;}
        }   

        public string MapDocument {
            get {return cbxMapDocument.Text;}
        }     

        #region Constructors

        /// <newdoc>
        ///	     <name>IdentifyProductInJob </name>
        ///	     <param name="database" type="IJTXDatabase"> Workflow database </param>
        ///	     <param name="expectedArgs" type="Dictionary"> Names of the step arguments</param>
        ///	     <description>Constructor</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        public IdentifyProductInJob(IJTXDatabase database,Dictionary<IdentifyProduct.Args, string> expectedArgs) 
        {
            // The database is kept as IJTXDatabase2; a database that does not implement it leaves
            // m_ipDatabase null.
            InitializeComponent();
            m_ipDatabase = database as IJTXDatabase2;
            m_expectedArgs = expectedArgs;
            m_ipPLUtilies = new PLUtilities();
        }

        #endregion


        #region Step Config Functions

        /// <newdoc>
        ///	     <name>ShowDialog </name>
        ///	     <param name="argsIn"> Job Step Arguments Input</param>
        ///      <returns>DialogResult </returns>
        ///	     <description>Custom Step ShowDialog function with Define Step Type UI</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        public DialogResult ShowDialog(object[] argsIn)
        {
   
            IJTXConfigurationManager ipJTXConfigManager = m_ipDatabase.ConfigurationManager;

            #region Get Arguments
            
            string pl_arg = "";
            // Each path level given in argsIn is written to its box and the box is disabled. A
            // disabled box is later treated as fixed, both when choosing which list to fill and in
            // VerifyInput, which skips its empty check.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[IdentifyProduct.Args.ProductLibrary], true, out pl_arg))
            {
                cbxProductLibrary.Text = pl_arg;
                cbxProductLibrary.Enabled = false;
            }
            else
            {
                cbxProductLibrary.Enabled = true;
            }


            pl_arg = "";
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[IdentifyProduct.Args.Solution], true, out pl_arg))
            {
                cbxSolution.Text = pl_arg;
                cbxSolution.Enabled = false;
            }
            else
            {

                cbxSolution.Enabled = true;
            }


            pl_arg = "";
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[IdentifyProduct.Args.Class], true, out pl_arg))
            {
                cbxClass.Text = pl_arg;
                cbxClass.Enabled = false;

            }
            else
            {

                cbxClass.Enabled = true;
            }

            
            pl_arg = "";
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[IdentifyProduct.Args.Series], true, out pl_arg))
            {
                cbxSeries.Text = pl_arg;
                cbxSeries.Enabled = false;
            }
            else
            {

                cbxSeries.Enabled = true;
            }

            
            pl_arg = "";
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[IdentifyProduct.Args.Product], true, out pl_arg))
            {
                cbxProduct.Text = pl_arg;
                cbxProduct.Enabled = false;
            }
            else
            {

                cbxProduct.Enabled = true;
            }


            string mxd_arg = "";
            bool productMapDocNotExists = false;

            // There are three MXD cases. The PLArgMXDValue placeholder, compared without case,
            // lets the user pick from all map documents. Any other value is a fixed document name,
            // and the product's own MXD is then not looked up. With no argument, the box is locked
            // and the product's MXD is used.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[IdentifyProduct.Args.MXD], true, out mxd_arg))
            {
                m_sIsProductMXD = "false";
                
                //If MXD = <MXD>, open up cbMXD so the user can select an item
                if (mxd_arg.ToUpper() == CustomStepsResource.PLArgMXDValue.ToUpper())
                {
                   cbxMapDocument.Enabled = true;
                }
                else
                {
                    cbxMapDocument.Text = mxd_arg;
                    cbxMapDocument.Enabled = false;
                    // Keeps PopulateProductMXD from running below and overwriting the fixed name.
                    productMapDocNotExists = true;
                }
                
            }
            else //if no MXD was supplied in Jobstep, disable field and use the Product's MXD
            {
                m_sIsProductMXD = "true";
                cbxMapDocument.Enabled = false;
            }


            #endregion


            //When PL field is enabled, fill it with the available Product Libraries
            if (cbxProductLibrary.Enabled)
            {
                // An editable library box gets the list of libraries and keeps any current text. A
                // locked one is loaded directly so that the lower levels can be filled.
                m_ipPLUtilies.PopulatePLDataWorkspaceLists(m_ipDatabase, cbxProductLibrary, cbxProductLibrary.Text);
            }
            else
            {
                GetProductLibrary(cbxProductLibrary.Text);
            }

            //Enumerate the first level that was not supplied
            if ((!cbxProductLibrary.Enabled) && (cbxSolution.Enabled))
            {
                PopulateSolutions();

            }
            else if ((!cbxProductLibrary.Enabled) && (!cbxSolution.Enabled) && (cbxClass.Enabled))
            {
               PopulateClasses();
            }
            else if ((!cbxProductLibrary.Enabled) && (!cbxSolution.Enabled) && (!cbxClass.Enabled) && (cbxSeries.Enabled))
            {

                PopulateSeries();
            }
            else if ((!cbxProductLibrary.Enabled) && (!cbxSolution.Enabled) && (!cbxClass.Enabled) && (!cbxSeries.Enabled) && (cbxProduct.Enabled))
            {
                PopulateProducts();
            }
            else if ((!cbxProductLibrary.Enabled) && (!cbxSolution.Enabled) && (!cbxClass.Enabled) && (!cbxSeries.Enabled) && (!cbxProduct.Enabled) && (cbxMapDocument.Enabled))
            {
                PopulateMapDocuments();
            }
            else if ((!cbxProductLibrary.Enabled) && (!cbxSolution.Enabled) && (!cbxClass.Enabled) && (!cbxSeries.Enabled) && (!cbxProduct.Enabled) && (!cbxMapDocument.Enabled) && !productMapDocNotExists)
            {
                // Every level is locked and no fixed MXD name was given, so the product's own map
                // document is shown.
                PopulateProductMXD();
            }
            

            //Show Dialog
            this.ShowDialog();
            // The form is modal. OK and Cancel set DialogResult and hide the form, which ends the
            // modal loop, so the value returned is the one they set.
            return this.DialogResult;
            
        }

        #endregion


        #region Step UI Management Functions

        /// <newdoc>
        ///	     <name>GetProductLibrary </name>
        ///	     <param name="sPL" type="string"> ProductLibrary name </param>
        ///	     <description>Initialize Product Library</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void GetProductLibrary(string sPL)
        {
            // If the library does not load, the lower lists and their selections are emptied;
            // their enabled state is left as it was.
            m_bInitializePL = m_ipPLUtilies.GetProductLibrary(m_ipDatabase,sPL);
            if (m_bInitializePL == false)
            {
                cbxSolution.SelectedIndex = -1;
                cbxSolution.Items.Clear();

                cbxClass.SelectedIndex = -1;
                cbxClass.Items.Clear();

                cbxSeries.SelectedIndex = -1;
                cbxSeries.Items.Clear();

                cbxProduct.SelectedIndex = -1;
                cbxProduct.Items.Clear();

                cbxMapDocument.SelectedIndex = -1;
                cbxMapDocument.Items.Clear();

            }

        }

        

        /// <newdoc>
        ///	     <name>PopulateSolutions </name>
        ///	     <description>Fill the Solution combo box with all Solutions hosted by the Product Library</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void PopulateSolutions()
        {
            if (m_bInitializePL == true)
            {
                List<string> lSolutions = m_ipPLUtilies.RetrievePLSolutions("");
                cbxSolution.SelectedIndex = -1;
                cbxSolution.Items.Clear();
                foreach (string sSolution in lSolutions)
                {
                    cbxSolution.Items.Add(sSolution);
                }

            }
        }

        private void PopulateClasses()
        {
            if (m_bInitializePL == true && cbxSolution.Text != null)
            {
                List<string> lClasses = m_ipPLUtilies.RetrievePLClasses(cbxSolution.Text);
                cbxClass.SelectedIndex = -1;
                cbxClass.Items.Clear();

                foreach (string sClass in lClasses)
                {
                    cbxClass.Items.Add(sClass);
                }
            }

        }

        /// <newdoc>
        ///	     <name>PopulateSeries </name>
        ///	     <description>Fill the Series combo box with all Series hosted by the Product Library</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void PopulateSeries()
        {
            if (m_bInitializePL == true && cbxClass.Text != null)
            {
                // The path of the parent levels, e.g. Solution "Topo" and Class "Base" give
                // "Topo::Base".
                List<string> lSeries = m_ipPLUtilies.RetrievePLSeries(cbxSolution.Text + "::" + cbxClass.Text);
                cbxSeries.SelectedIndex = -1;
                cbxSeries.Items.Clear();

                foreach (string sSeries in lSeries)
                {
                    cbxSeries.Items.Add(sSeries);
                }
            }

        }


        /// <newdoc>
        ///	     <name>PopulateProducts </name>     
        ///	     <description>Fill the Product combo box with all Products hosted by the Product Library</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void PopulateProducts()
        {
            if (m_bInitializePL == true && cbxSeries.Text != null)
            {
                // The path gains a third part, e.g. "Topo::Base::S1". The checked-out list is
                // rebuilt on every fill, so marks from an earlier series do not carry over.
                List<string> lProducts = m_ipPLUtilies.RetrievePLProducts(cbxSolution.Text + "::" + cbxClass.Text + "::" + cbxSeries.Text);
                cbxProduct.SelectedIndex = -1;
                cbxProduct.Items.Clear();
                checkedoutProducts = new List<string>();

                foreach (var sProduct in lProducts)
                {
                    // A leading "*" marks a checked-out product. "*P7" is listed as "P7" and
                    // remembered so that DrawItem paints it differently.
                    if(sProduct.StartsWith("*"))
                    {
                        string checkedOutProduct = sProduct.Remove(0,1);
                        checkedoutProducts.Add(checkedOutProduct);
                        cbxProduct.Items.Add(checkedOutProduct);
                    }
                    else
                    {
                        cbxProduct.Items.Add(sProduct);
                    }
                }
            }


        }


        /// <newdoc>
        ///	     <name>PopulateMapDocuments </name>        
        ///	     <description>Fill the Map Document combo box with all Map Documents hosted by the Solution.Class.Series.Product of the Product Library </description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void PopulateMapDocuments()
        {
            if (m_bInitializePL == true && cbxProduct.Text != null)
            {
                // The full four-part path, e.g. "Topo::Base::S1::P7". The false flag is the only
                // difference from PopulateProductMXD.
                List<string> lMXD = m_ipPLUtilies.RetrieveMXDFiles(cbxSolution.Text + "::" + cbxClass.Text + "::" + cbxSeries.Text + "::" + cbxProduct.Text,false);
                cbxMapDocument.SelectedIndex = -1;
                cbxMapDocument.Items.Clear();

                foreach (string sMXD in lMXD)
                {
                    cbxMapDocument.Items.Add(sMXD);
                }
            }

        }

        private void PopulateProductMXD()
        {
            if (m_bInitializePL == true && cbxProduct.Text != null)
            {
                List<string> lMXD = m_ipPLUtilies.RetrieveMXDFiles(cbxSolution.Text + "::" + cbxClass.Text + "::" + cbxSeries.Text + "::" + cbxProduct.Text, true);
                cbxMapDocument.SelectedIndex = -1;
                cbxMapDocument.Items.Clear();

                // Each returned name is written to the box text in turn, so the last one stays
                // visible. No items are added, and the list stays empty.
                foreach (string sMXD in lMXD)
                {
                    cbxMapDocument.Text = sMXD;
                }
            }
        }

        #endregion


        #region UI Event Handlers

        /// <newdoc>
        ///	     <name>btnOK_Click </name>
        ///	     <param name="sender" type="object">A reference to the object that generates events.</param>
        ///      <param name="e" type="EventArgs">An EventArgs object that contains the event data.</param>
        ///	     <description>Accepts the input if it passes verification and closes the Window</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // When verification fails, the dialog stays open and DialogResult is unchanged.
            if (VerifyInput())
            {

                //Close the Window
                this.DialogResult = DialogResult.OK;
                this.Hide();
                                
            }

        }

        /// <newdoc>
        ///	     <name>btnCancel_Click</name>
        ///	     <param name="sender" type="object">A reference to the object that generates events.</param>
        ///      <param name="e" type="EventArgs">An EventArgs object that contains the event data.</param>
        ///      <return>none</return>
        ///	     <description>Event triggered to close Window without saving changes</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <newdoc>
        ///	     <name>cbxProductLibrary_SelectedIndexChanged</name>
        ///	     <param name="sender" type="object">A reference to the object that generates events.</param>
        ///      <param name="e" type="EventArgs">An EventArgs object that contains the event data.</param>
        ///      <return>none</return>
        ///	     <description>Enumerate all valid Solutions of the selected Product Library. 
        ///         If browsing yields no Product Library, then cascade down all the combo box members values as cleared</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void cbxProductLibrary_SelectedIndexChanged(object sender, EventArgs e)
        {
            //If Browse was selected, Reset the PL Combo Box, otherwise, Enumerate Solutions
            if ((cbxProductLibrary.SelectedItem != null) && (cbxProductLibrary.Text == CustomStepsResource.BrowseOption))
            {
                // The browse entry in the library list opens a browse. An empty result, or a
                // library that does not load, clears and locks every level from Solution down to
                // Product.
                string sPL = m_ipPLUtilies.BrowseToDatabase();

                if (sPL == "")
                { 
                    ProductLibraryCascadeSettings();
                    return; 
                }  

                if (m_ipPLUtilies.GetProductLibrary(m_ipDatabase, sPL))
                {
                    // Selecting the added entry raises this handler again, which runs the block
                    // below for the new library before this call continues.
                    int idx = cbxProductLibrary.Items.Add(sPL);
                    cbxProductLibrary.SelectedIndex = idx;
                }
                else
                {
                    ProductLibraryCascadeSettings();
                    return;
                }
            }


            // SelectedItem is null when the library name was typed rather than picked, so typing
            // alone fills nothing.
            if ((cbxProductLibrary.SelectedItem != null) && (cbxProductLibrary.Text != ""))
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The library must load first, because PopulateSolutions depends on
                // m_bInitializePL.
                GetProductLibrary(cbxProductLibrary.Text);

                PopulateSolutions();
                cbxSolution.Enabled = true;

                Cursor = System.Windows.Forms.Cursors.Default;

            }
            
        }


        /// <newdoc>
        ///	     <name>cbxSolution_SelectedIndexChanged</name>
        ///	     <param name="sender" type="object">A reference to the object that generates events.</param>
        ///      <param name="e" type="EventArgs">An EventArgs object that contains the event data.</param>
        ///      <return>none</return>
        ///	     <description>Enumerate all valid Classes for the selected Product Library Solution</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void cbxSolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the classes for the chosen solution and unlocks the class box, even if an
            // argument had locked it.
            PopulateClasses();
            cbxClass.Enabled = true;

        }

        /// <newdoc>
        ///	     <name>cbxClass_SelectedIndexChanged</name>
        ///	     <param name="sender" type="object">A reference to the object that generates events.</param>
        ///      <param name="e" type="EventArgs">An EventArgs object that contains the event data.</param>
        ///      <return>none</return>
        ///	     <description>Enumerate all valid Series for the selected Product Library Solution.Class</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void cbxClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateSeries();
            cbxSeries.Enabled = true;
        }

        /// <newdoc>
        ///	     <name>cbxSeries_SelectedIndexChanged</name>
        ///	     <param name="sender" type="object">A reference to the object that generates events.</param>
        ///      <param name="e" type="EventArgs">An EventArgs object that contains the event data.</param>
        ///      <return>none</return>
        ///	     <description>Enumerate all valid Products for the selected Product Library Solution.Class.Series</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void cbxSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateProducts();
            cbxProduct.Enabled = true;
        }

        /// <newdoc>
        ///	     <name>cbxProduct_SelectedIndexChanged</name>
        ///	     <param name="sender" type="object">A reference to the object that generates events.</param>
        ///      <param name="e" type="EventArgs">An EventArgs object that contains the event data.</param>
        ///      <return>none</return>
        ///	     <description>Enumerate the Map Documents for the selected Product Library Solution.Class.Series.Product</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void cbxProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            //If IsProductMXD is True, get Product MXD, otherwise, get all MXD objects
            if (bool.Parse(m_sIsProductMXD) == true && cbxMapDocument.Enabled == false)
            {
                // The two branches match the MXD modes set in ShowDialog. A fixed MXD name
                // ("false" with a locked box) matches neither, so the name stays as given.
                PopulateProductMXD();
            }
            else if (bool.Parse(m_sIsProductMXD) == false && cbxMapDocument.Enabled == true)
            {
                PopulateMapDocuments();
            }
            

        }

        /// <newdoc>
        ///	     <name>ProductLibraryCascadeSettings </name>
        ///	     <description>Clear all input from Combo Boxes in Form, as if no Product Library have been selected</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void ProductLibraryCascadeSettings()
        {
            // Clears and locks Solution, then each lower level in turn down to Product.
            cbxSolution.SelectedItem = null;
            cbxSolution.Items.Clear();
            cbxSolution.Enabled = false;

            SolutionCascadeSettings();
        }

        /// <newdoc>
        ///	     <name>SolutionCascadeSettings </name>
        ///	     <description>Clear all input from Class, Series and Product Combo Boxes in Form, as if no Solution have been selected</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void SolutionCascadeSettings()
        {
            cbxClass.SelectedItem = null;
            cbxClass.Items.Clear();
            cbxClass.Enabled = false;

            ClassCascadeSettings();

        }

        /// <newdoc>
        ///	     <name>ClassCascadeSettings </name>
        ///	     <description>Clear all input from Series and Product Combo Boxes in Form, as if no Class have been selected</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void ClassCascadeSettings()
        {
            cbxSeries.SelectedItem = null;
            cbxSeries.Items.Clear();
            cbxSeries.Enabled = false;

            SeriesCascadeSettings();

        }

        /// <newdoc>
        ///	     <name>SeriesCascadeSettings </name>
        ///	     <description>Clear all input from Product Combo Boxes in Form, as if no Series have been selected</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        private void SeriesCascadeSettings()
        {
            cbxProduct.SelectedItem = null;
            cbxProduct.Items.Clear();
            cbxProduct.Enabled = false;

        }


        /// <newdoc>
        ///	     <name>VerifyInput</name>
        ///	     <description>Verify that the combo box values are in a Valid PL.Solution.Class.Series.Product path
        ///     returns True if pass, otherwise, returns False</description>
        ///	     <see>none</see> 
        ///	     <see>bool</see> 
        ///	 </newdoc>
        private bool VerifyInput()
        {
            // Locked boxes skip the empty check because their text came from step arguments.
            if (cbxProductLibrary.Enabled && cbxProductLibrary.Text.Length <= 0) 
            {
                MessageBox.Show(CustomStepsResource.ErrorInvalidPLPathInput);
                return false;
            }

            if (cbxSolution.Enabled && cbxSolution.Text.Length <= 0) 
            {
                MessageBox.Show(CustomStepsResource.ErrorInvalidPLPathInput);
                return false;
            }

            if (cbxClass.Enabled && cbxClass.Text.Length <= 0) 
            {
                MessageBox.Show(CustomStepsResource.ErrorInvalidPLPathInput);
                return false;
            }

            if (cbxSeries.Enabled && cbxSeries.Text.Length <= 0) 
            {
                MessageBox.Show(CustomStepsResource.ErrorInvalidPLPathInput);
                return false;
            }

            if (cbxProduct.Enabled && cbxProduct.Text.Length <= 0) 
            {
                MessageBox.Show(CustomStepsResource.ErrorInvalidPLPathInput);
                return false;
            }


            //Check if PL exists, and verify PL Path against inputted values
            if (m_ipPLUtilies.GetProductLibrary(m_ipDatabase, cbxProductLibrary.Text) == true)
            
            {
                // The library is loaded again and the four-part path is checked, e.g.
                // "Topo::Base::S1::P7"; the map document is not checked here. If the library does
                // not load, the input is rejected without a message here.
                if (m_ipPLUtilies.VerifyProductLibraryPath(cbxSolution.Text + "::" + cbxClass.Text + "::" + cbxSeries.Text + "::" + cbxProduct.Text) != true)
                {
                    MessageBox.Show(CustomStepsResource.ErrorInvalidPLEntries, CustomStepsResource.PLIdentifyStep);
                    return false;
                }
            }
            else
                return false;

            return true;
        }
        #endregion

        #region Check-out Functions/Event Handlers

        private void cbxProduct_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Background and focus are drawn first so the text lands on top of the highlight.
            // Checked-out products are drawn in yellow when selected and in bold green otherwise.
            // Other products use the item's normal fore color.
            e.DrawBackground();
            e.DrawFocusRectangle();
            
            if (e.Index < 0 || e.Index >= cbxProduct.Items.Count)
                return;

            if(checkedoutProducts != null && checkedoutProducts.Contains(cbxProduct.Items[e.Index].ToString() ))	
            {
                if ((e.State & System.Windows.Forms.DrawItemState.Selected) == System.Windows.Forms.DrawItemState.Selected)
                {
                    e.Graphics.DrawString(cbxProduct.Items[e.Index].ToString(),e.Font,new System.Drawing.SolidBrush(System.Drawing.Color.Yellow),e.Bounds);
                }
                else
                {
                    // The bold font is created for each item and disposed after drawing.
                    System.Drawing.Font font = new Font(e.Font.Name, e.Font.Size, FontStyle.Bold);
                    e.Graphics.DrawString(cbxProduct.Items[e.Index].ToString(),font,new System.Drawing.SolidBrush(System.Drawing.Color.Green),e.Bounds);
		            font.Dispose();
                }

            }
            else
            {
                e.Graphics.DrawString(cbxProduct.Items[e.Index].ToString(),e.Font,new System.Drawing.SolidBrush(e.ForeColor), e.Bounds);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. cbxProduct is owner-drawn, so DrawItem paints every item. All boxes
        /// except the library box are sorted, whatever order the lists arrive in. ControlBox is
        /// off, so only OK and Cancel end the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdentifyProductInJob));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblMapDocument = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblSeries = new System.Windows.Forms.Label();
            this.cbxMapDocument = new System.Windows.Forms.ComboBox();
            this.cbxProduct = new System.Windows.Forms.ComboBox();
            this.cbxSeries = new System.Windows.Forms.ComboBox();
            this.cbxClass = new System.Windows.Forms.ComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.cbxSolution = new System.Windows.Forms.ComboBox();
            this.lblSolution = new System.Windows.Forms.Label();
            this.cbxProductLibrary = new System.Windows.Forms.ComboBox();
            this.lblProductLibrary = new System.Windows.Forms.Label();
            this.toolTipAll = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblMapDocument
            // 
            resources.ApplyResources(this.lblMapDocument, "lblMapDocument");
            this.lblMapDocument.Name = "lblMapDocument";
            // 
            // lblProduct
            // 
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // lblSeries
            // 
            resources.ApplyResources(this.lblSeries, "lblSeries");
            this.lblSeries.Name = "lblSeries";
            // 
            // cbxMapDocument
            // 
            resources.ApplyResources(this.cbxMapDocument, "cbxMapDocument");
            this.cbxMapDocument.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxMapDocument.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxMapDocument.FormattingEnabled = true;
            this.cbxMapDocument.MinimumSize = new System.Drawing.Size(203, 0);
            this.cbxMapDocument.Name = "cbxMapDocument";
            this.cbxMapDocument.Sorted = true;
            // 
            // cbxProduct
            // 
            resources.ApplyResources(this.cbxProduct, "cbxProduct");
            this.cbxProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxProduct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxProduct.FormattingEnabled = true;
            this.cbxProduct.MinimumSize = new System.Drawing.Size(203, 0);
            this.cbxProduct.Name = "cbxProduct";
            this.cbxProduct.Sorted = true;
            this.cbxProduct.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbxProduct_DrawItem);
            this.cbxProduct.SelectedIndexChanged += new System.EventHandler(this.cbxProduct_SelectedIndexChanged);
            // 
            // cbxSeries
            // 
            resources.ApplyResources(this.cbxSeries, "cbxSeries");
            this.cbxSeries.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSeries.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSeries.FormattingEnabled = true;
            this.cbxSeries.MinimumSize = new System.Drawing.Size(203, 0);
            this.cbxSeries.Name = "cbxSeries";
            this.cbxSeries.Sorted = true;
            this.cbxSeries.SelectedIndexChanged += new System.EventHandler(this.cbxSeries_SelectedIndexChanged);
            // 
            // cbxClass
            // 
            resources.ApplyResources(this.cbxClass, "cbxClass");
            this.cbxClass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxClass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxClass.FormattingEnabled = true;
            this.cbxClass.MinimumSize = new System.Drawing.Size(203, 0);
            this.cbxClass.Name = "cbxClass";
            this.cbxClass.Sorted = true;
            this.cbxClass.SelectedIndexChanged += new System.EventHandler(this.cbxClass_SelectedIndexChanged);
            // 
            // lblClass
            // 
            resources.ApplyResources(this.lblClass, "lblClass");
            this.lblClass.Name = "lblClass";
            // 
            // cbxSolution
            // 
            resources.ApplyResources(this.cbxSolution, "cbxSolution");
            this.cbxSolution.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxSolution.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxSolution.FormattingEnabled = true;
            this.cbxSolution.MinimumSize = new System.Drawing.Size(203, 0);
            this.cbxSolution.Name = "cbxSolution";
            this.cbxSolution.Sorted = true;
            this.cbxSolution.SelectedIndexChanged += new System.EventHandler(this.cbxSolution_SelectedIndexChanged);
            // 
            // lblSolution
            // 
            resources.ApplyResources(this.lblSolution, "lblSolution");
            this.lblSolution.Name = "lblSolution";
            // 
            // cbxProductLibrary
            // 
            resources.ApplyResources(this.cbxProductLibrary, "cbxProductLibrary");
            this.cbxProductLibrary.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxProductLibrary.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxProductLibrary.FormattingEnabled = true;
            this.cbxProductLibrary.MinimumSize = new System.Drawing.Size(203, 0);
            this.cbxProductLibrary.Name = "cbxProductLibrary";
            this.cbxProductLibrary.SelectedIndexChanged += new System.EventHandler(this.cbxProductLibrary_SelectedIndexChanged);
            // 
            // lblProductLibrary
            // 
            resources.ApplyResources(this.lblProductLibrary, "lblProductLibrary");
            this.lblProductLibrary.Name = "lblProductLibrary";
            // 
            // IdentifyProductInJob
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMapDocument);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblSeries);
            this.Controls.Add(this.cbxMapDocument);
            this.Controls.Add(this.cbxProduct);
            this.Controls.Add(this.cbxSeries);
            this.Controls.Add(this.cbxClass);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cbxSolution);
            this.Controls.Add(this.lblSolution);
            this.Controls.Add(this.cbxProductLibrary);
            this.Controls.Add(this.lblProductLibrary);
            this.Name = "IdentifyProductInJob";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }




}
