/*
 * A custom workflow step that checks a job's product out of the product library. At run time,
 * Do_Execute asks PLUtilities whether the product can be checked out, lets CheckOutInJob get a
 * location from the arguments or the user, then performs the check-out. At design time,
 * InvokeEditor opens CheckOutInStepType to edit those arguments. Both forms receive
 * m_expectedArgs, so argument names stay consistent. COM registration adds the class under a
 * component category key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices; // DllImport
using Microsoft.Win32;
using System.Windows.Forms;
using System.Text;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.JTX;

using stdole;
using ESRI.Production.CustomSteps.Engine;
namespace ESRI.Production.CustomSteps.Engine
{
	/// <summary>
	/// Summary description for CheckOutProduct.
	/// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A30679C2-8D0E-4b30-9DAE-F3B372CBCBCF")]
    [ProgId("ProductionMappingSteps.CheckOutProduct")]
	public class CheckOutProduct : BaseCustomStep
	{
        /// <summary>
        /// Keys for the step's arguments; m_expectedArgs maps each key to the string used in the
        /// argument array.
        /// </summary>
        public enum Args
        {
            CheckOutLocation,
            UpdateCheckOutLocation
        }
        private Dictionary<Args, string> m_expectedArgs;
        #region Custom Step Reg/Unreg
        [ComRegisterFunction()]
        static void Reg(String regKey)
        {
            // Drops the first 18 characters of the registry path passed in, so the rest can be
            // opened relative to ClassesRoot.
            string keyWithoutRoot = regKey.Remove(0, 18) + @"\\Implemented Categories\\";
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyWithoutRoot, true);
            if (key != null)
            {
                
                // If the class key cannot be opened, nothing is written.
                key.CreateSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
                
            }
        }
        [ComUnregisterFunction()]
        static void Unreg(String regKey)
        {
            string keyWithoutRoot = regKey.Remove(0, 18) + @"\\Implemented Categories\\";
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(keyWithoutRoot, true);
            if (key != null)
            {
                // Removes the same category subkey that Reg adds.
                key.DeleteSubKey("{55B90903-2384-481e-98A4-E787431E4A49}");
            }
        }
        #endregion
        #region CTOR

        public CheckOutProduct(): base()
		{
            m_expectedArgs = new Dictionary<Args, string>();
            // FILL in the arguments for that step
            m_expectedArgs.Add(Args.CheckOutLocation, "CheckOutLocation");
            m_expectedArgs.Add(Args.UpdateCheckOutLocation, "UpdateCheckOutLocation");

		}
		#endregion

        #region Public Members
        /// <summary>
        /// Running this step requires the Production extension license.
        /// </summary>
        public override esriLicenseExtensionCode RequiredExtensionCode
        {
            get
            {
                return esriLicenseExtensionCode.esriLicenseExtensionCodeProduction;
            }
        }
		public override string ArgumentDescriptions
		{
			get
			{
				// FILL in the description for the accepted arguments.
                System.Text.StringBuilder descriptionBuilder = new StringBuilder();
                // Builds a header, a blank line and two detail lines from the resource strings.
                descriptionBuilder.AppendLine(CustomStepsResource.PLExpectedArgumentsHeader);
                descriptionBuilder.AppendLine("");
                descriptionBuilder.AppendLine(CustomStepsResource.PLExpectedArgumentsDetails1);
                descriptionBuilder.AppendLine(CustomStepsResource.PLExpectedArgumentsDetails2);

				return descriptionBuilder.ToString();
			}
		}

        /// <summary>
        /// Returns 0 only when the check-out succeeds. Cancelling, a failed check-out, or a product
        /// that cannot be checked out all return 1. A non-positive jobID throws before any work is
        /// done.
        /// </summary>
        public override int Do_Execute(int jobID, int stepID, ref object[] argv, ref ESRI.ArcGIS.JTX.IJTXCustomStepFeedback ipFeedback)
        {
            if (jobID <= 0)
                throw new ArgumentOutOfRangeException("JobID", jobID, CustomStepsResource.ErrorInvalidJobID);

            PLUtilities plUtilities = new PLUtilities();
            bool bPLExists = false;
            // The check-out path runs only when PLUtilities reports that the product can be
            // checked out.
            if (plUtilities.CanProductBeCheckedOut((IJTXDatabase2)m_ipDatabase, jobID, out bPLExists))
            {
                CheckOutInJob oAskForCheckoutLocation = new CheckOutInJob(m_expectedArgs);
                // The dialog receives the raw argv, so a location fixed at design time is
                // available to it.
                DialogResult result = oAskForCheckoutLocation.ShowDialog(argv);
                if (result != DialogResult.OK)
                {
                    // User Cancel checkout
                    return 1;
                }

                string sCheckoutLocation = oAskForCheckoutLocation.CheckoutLocation;

                bool bCheckoutSuccessful = plUtilities.CheckoutFromProductLibrary((IJTXDatabase2)m_ipDatabase, jobID, sCheckoutLocation);
                if (bCheckoutSuccessful == true)
                    return 0;
                else
                    return 1;
            }

            

            // Reached when the product cannot be checked out.
            return 1;
        }
        /// <summary>
        /// Opens the editor on the active JTX database. On any result other than OK, the incoming
        /// arguments are returned unchanged, so cancelling keeps the step's existing configuration.
        /// </summary>
        public override object[] InvokeEditor(int hWndParent, object[] argsIn)
        {
            IJTXDatabaseManager dbMgr = new JTXDatabaseManager();
            CheckOutInStepType oEditor = new CheckOutInStepType(dbMgr.GetActiveDatabase(false), m_expectedArgs);
            object[] argsOut = null;
            if (oEditor.ShowDialog(argsIn, out argsOut) != DialogResult.OK)
            {
                return argsIn;
            }

            return argsOut;
        }
        

        /// <summary>
        /// Accepts every argument array without inspecting it.
        /// </summary>
        public override bool ValidateArguments(ref object[] argv)
        {
         
            return true;
        }

        #endregion
	}
}
