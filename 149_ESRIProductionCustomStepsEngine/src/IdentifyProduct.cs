namespace ESRI.Production.CustomSteps.Engine
{
    using System;
    using System.Windows.Forms;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;

    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.JTX;
    using ESRI.ArcGIS.JTX.CommonUtilities;

    /// <summary>
    /// The Guid is the class ID written during COM registration; Reg and Unreg add and remove a
    /// component category under it.
    /// </summary>
    [Guid("ECE0D4FD-AAB6-4b4a-9157-07BB1BC7F3A6")]
    [ProgId("ProductionMappingSteps.IdentifyProduct")]
    [ClassInterface(ClassInterfaceType.None)]

    /// <summary>
    /// Designer Add-In Implementation of Identify PL Product custom step   
    /// </summary>
    public class IdentifyProduct : BaseCustomStep
    {
        /// <summary>
        /// Arguments for the Custom Step.
        /// </summary>
        public enum Args 
        { 
            ProductLibrary,
            Solution,
            Class,
            Series,
            Product,
            MXD,
            UpdateJobAOI
        }

        /// <summary>
        /// Arguments being used by the Custom Step
        /// </summary>
        private Dictionary<Args, string> m_expectedArgs;


        /// <summary>
        /// Register Location for Custom Steps
        /// </summary>
        /// <param name="regKey"></param>
        [ComRegisterFunction]
        private static void Reg(string regKey)
        {
            // regKey loses its first 18 characters and is then opened under ClassesRoot. If that
            // key does not open, nothing is registered and no error is raised.
            string crKey = regKey.Remove(0, 18) + "\\\\Implemented Categories\\\\";
            Microsoft.Win32.RegistryKey n = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(crKey, true);

            if (n != null)
            {
                // Marks this class as implementing the component category by adding its key under
                // Implemented Categories.
                n.CreateSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
            }
        }

        /// <summary>
        /// Unregister the CLSID from production mapping steps component category
        /// </summary>
        /// <param name="regKey"></param>
        [ComUnregisterFunction]
        private static void Unreg(string regKey)
        {
            // Mirrors Reg: it builds the same key and removes the same category subkey.
            // DeleteSubKey throws if that subkey is absent.
            string crKey = regKey.Remove(0, 18) + "\\\\Implemented Categories\\\\";
            Microsoft.Win32.RegistryKey n = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(crKey, true);

            if (n != null)
            {
                n.DeleteSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
            }
        }


        /// <summary>
        /// Custom Step constructor
        /// </summary>
        public IdentifyProduct()
        {
            // Maps each argument to the name used in step arguments. Every Args member needs an
            // entry here, because the step and its dialogs index this dictionary and a missing key
            // throws KeyNotFoundException.
            m_expectedArgs = new Dictionary<Args, string>();
            m_expectedArgs.Add(Args.ProductLibrary, "ProductLibrary");
            m_expectedArgs.Add(Args.Solution,"Solution");
            m_expectedArgs.Add(Args.Class, "Class");
            m_expectedArgs.Add(Args.Series, "Series");
            m_expectedArgs.Add(Args.Product,"Product");
            m_expectedArgs.Add(Args.MXD,"MXD");
            m_expectedArgs.Add(Args.UpdateJobAOI,"UpdateJobAOI");

        }

        /// <summary>
        /// Get the code of the license extension that this class requires.
        /// </summary>
        public override esriLicenseExtensionCode RequiredExtensionCode
        {
            get { return (esriLicenseExtensionCode)46; }
        }

        /// <summary>
        /// Get a description of the arguments that this class require
        /// </summary>
        public override string ArgumentDescriptions
        {
            get 
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(CustomStepsResource.PLExpectedArgumentsHeader);
                sb.AppendLine("");
                sb.AppendLine(CustomStepsResource.PLExpectedArgumentsDetails1);
                sb.AppendLine(CustomStepsResource.PLExpectedArgumentsDetails2);

                return sb.ToString();	
            }
        }

        /// <newdoc>
        ///	     <name>Do_Execute</name>
        ///	     <param name="jobID" type="int"> ID of the job on which the step executes</param>
        ///	     <param name="stepID" type="int">ID of the step in the workflow being executed </param> 
        ///	     <param name="argv" type="object[]"> List of arguments from the passed-in step type</param>
        ///	     <param name="ipFeedback" type="ESRI.ArcGIS.JTX.IJTXCustomStepFeedback"> OUT : To update the progress bar given to the user in the jtxAE/Workflow Manager UI </param>
        ///      <returns>int</returns>
        ///	     <description>Main method for the custom step. Executes the custom step. Returns 1 if the step is cancelled or incomplete.</description>
        ///	     <see>string GetStepProgressMessage([OUT] int nPercentage)</see> 
        ///	     <see>none</see>
        ///	 </newdoc>
        public override int Do_Execute(int jobID, int stepID, ref object[] argv, ref IJTXCustomStepFeedback ipFeedback)
        {
            // Job IDs below 1 are rejected before any database or UI work.
            if (jobID <= 0)
            {
                throw new ArgumentOutOfRangeException("JobID",jobID,CustomStepsResource.ErrorInvalidJobID);
            }

            //Check if the custom step has already been run, ask user if they want to override Xref table entry.
            PLUtilities ipPLUtilities = new PLUtilities();
            bool bEntryExists = false;

            // When the call returns true, the user must confirm overwriting the existing entry.
            // When it returns false, the step goes on only if bEntryExists came back true.
            // Otherwise it ends with 1, the cancelled or incomplete result.
            if (ipPLUtilities.JobExistsInXrefTable(m_ipDatabase as IJTXDatabase2, jobID,out bEntryExists))
            {
                if (MessageBox.Show(CustomStepsResource.PLOverwriteXrefJobInfo, CustomStepsResource.PLIdentifyStep, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return 1;        
            }
            else if (!bEntryExists) 
            { return 1; }

            // The dialog fixes every level supplied in argv and lets the user pick the rest. Any
            // result but OK ends the step with 1 and stores nothing.
            IdentifyProductInJob DlgIdentifyProduct = new IdentifyProductInJob(m_ipDatabase, m_expectedArgs);

            if (DlgIdentifyProduct.ShowDialog(argv) != DialogResult.OK)
                return 1;

            // These are read after the dialog closes and come from the combo box text, including
            // levels fixed by arguments.
            string sProductLibrary = DlgIdentifyProduct.ProductLibrary;
            string sSolution = DlgIdentifyProduct.Solution;
            string sClass = DlgIdentifyProduct.Class;
            string sSeries = DlgIdentifyProduct.Series;
            string sProduct = DlgIdentifyProduct.Product;
            string sMXD = DlgIdentifyProduct.MapDocument;

            //Insert row in workspace XREF table with associated job
            bool storeEntry = ipPLUtilities.StoreProductLibraryInfo(m_ipDatabase, jobID, sProductLibrary, sSolution, sClass, sSeries, sProduct, sMXD);

            // A failed store ends the step before the AOI is touched.
            if (!storeEntry) 
            { return 1; }

            //If the UpdateJobAOI is not specified, retrieve the Product AOI and update the Job's AOI with the retrieved AOI value
            string sUpdateJobAOI = "";
            // GetArgument returning false means UpdateJobAOI is absent from argv, and only then is
            // the job AOI replaced. Supplying the argument skips the update.
            if (!StepUtilities.GetArgument(ref argv, m_expectedArgs[Args.UpdateJobAOI], true, out sUpdateJobAOI))
            {

                try
                {
                    IJTXJobManager ipJobManager = m_ipDatabase.JobManager;
                    IJTXJob2 ipJob = ipJobManager.GetJob(jobID) as IJTXJob2;

                    // The product path joins the four levels with "::". For example, Solution
                    // "Topo", Class "Base", Series "S1" and Product "P7" give
                    // "Topo::Base::S1::P7". A null geometry leaves the job AOI unchanged.
                    IGeometry ipGeometry = ipPLUtilities.RetrieveProductAOI(m_ipDatabase, sProductLibrary, 
                        sSolution + "::" + sClass + "::" + sSeries + "::" + sProduct);
                    if (ipGeometry != null)
                    {
                        ipJob.AOIExtent = ipGeometry as IPolygon;
                        ipJob.Store();
                    }
                }
                catch (Exception ex)
                {
                    throw (ex);
                }

            }

            // 0 is returned once the entry is stored, whether or not the AOI changed.
            return 0;
        }

        /// <newdoc>
        ///	     <name>InvokeEditor </name>
        ///	     <param name="hWndParent"> handle of the owning window</param>
        ///	     <param name="argsIn" type="object[]"> List of step arguments to be edited </param> 
        ///      <returns>object[]</returns>
        ///	     <description>Invoke a UI for defining step type</description>
        ///	     <see>none</see> 
        ///	     <see>none</see> 
        ///	 </newdoc>
        public override object[] InvokeEditor(int hWndParent, object[] argsIn)
        {
            //Set up Database
            IJTXDatabaseManager databaseMgr = new JTXDatabaseManagerClass();
            // The editor builds its own database manager and uses the active database, not
            // m_ipDatabase.
            ESRI.ArcGIS.JTX.IJTXDatabase activeDatabase = databaseMgr.GetActiveDatabase(false);
            IdentifyProductInStepType DlgIdentifyProduct = new IdentifyProductInStepType(activeDatabase, m_expectedArgs);
            
            object[] argout = null;
            
            if (DlgIdentifyProduct.ShowDialog(argsIn, out argout) != DialogResult.OK)
            {  
                // Cancelling keeps the step type's previous arguments unchanged.
                return argsIn;
            }
            else
            {
                return argout;
            }
            
        }

        /// <newdoc>
        ///	     <name>ValidateArguments </name>
        ///	     <param name="argv" type="object[]"> Array of custom step arguments/parameters</param>
        ///      <returns>bool</returns>
        ///	     <description>Check if specified arguments' names are accurate</description>
        ///	     <see>none</see> 
        ///	     <see>object[] InvokeEditor(int hWndParent, object[] argsIn)</see> 
        ///	 </newdoc>
        public override bool ValidateArguments(ref object[] argv)
        {
            // The valid names are exactly the values of m_expectedArgs, copied into an array for
            // AreArgumentNamesValid.
            ICollection myvalues = m_expectedArgs.Values;
            
            String[] validKeys = new string[m_expectedArgs.Count];
            myvalues.CopyTo(validKeys, 0);
            return StepUtilities.AreArgumentNamesValid(ref argv, validKeys);
        }


 

        
    }
}
