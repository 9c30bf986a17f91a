using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;

using System.Windows.Forms;

using System.Collections;
using System.Xml;
using System.Xml.XPath;
using ESRI.Production.Engine;
using _IRevTableAccessTable = ESRI.Reviewer.Engine._IRevTableAccessTable;
using IRevTableGUIProperties = ESRI.Reviewer.Public.Desktop.IRevTableGUIProperties;
using ESRI.Production.Desktop;
using ESRI.Production.Reviewer.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Utils;


namespace ESRI.Reviewer.Desktop.RevDesktopUtilities
{
	/// <summary>
	/// Summary description for RevUtilities.
	/// </summary>
	internal class RevUtilities
	{
        #region Public static methods

        /// <summary>
        /// Given the current application, determine if the data reviewer extension is enabled
        /// </summary>
        /// <param name="ipApp">IApplication</param>
        /// <returns>true if enabled, false otherwise</returns>
        public static bool RevExtensionIsEnabled( IApplication ipApp )
        {
            // Make sure the data reviewer extension exists, is installed,
            // and is enabled
            string strExtensionName = "Data Reviewer";
            // The application is queried for IExtensionManager with a plain cast; an application
            // that does not implement it leaves this null and the next call throws.
            IExtensionManager ipExtMgr = ipApp as IExtensionManager;

            // The extension is looked up by its display name, so this string must match the
            // registered name exactly.
            IExtension ipExt = ipExtMgr.FindExtension(strExtensionName);
            if ( null == ipExt )
            {
                // The extension is disabled
                return false;
            }

            // No null check is made on the config cast, unlike ReviewerSession, so an extension
            // without IExtensionConfig throws here.
            IExtensionConfig ipExtConfig = ipExt as IExtensionConfig;

            // Only the enabled state counts here; unavailable and disabled both return false.
            return (ipExtConfig.State == esriExtensionState.esriESEnabled);
        }

	    /// <summary>
        /// Given the current application, determine if the data reviewer extension is installed and enabled
        /// </summary>
        /// <param name="ipApp">IApplication</param>
        /// <returns>RevSession IF data reviewer is enabled and installed, null otherwise</returns>
        public static IRevSession ReviewerSession( IApplication ipApp )
        {
            // Make sure the data reviewer extension exists, is installed,
            // and is enabled
            string	strExtensionName = "Data Reviewer";
            IExtensionManager ipExtMgr = ipApp as IExtensionManager;

            IExtension ipExt = ipExtMgr.FindExtension(strExtensionName);

            if ( null == ipExt )
            {
                // The extension is disabled
                return null;
            }

            IExtensionConfig ipExtConfig = ipExt as IExtensionConfig;
            if ( ipExtConfig == null )
            {
                return null;
            }

            // Only an explicitly disabled state is rejected, so an unavailable extension still
            // reaches the session lookup.
            if ( esriExtensionState.esriESDisabled == ipExtConfig.State )
            {
                return null;
            }

            // The found extension is assumed to implement IRevExtension; a different extension
            // under the same name throws on the next line.
            IRevExtension ipRevExtension = ipExt as IRevExtension;
            IRevEngineExtension ipRevEngExt = ipRevExtension.RevEngineExtension;

            // The session can itself be null when none has been started, which
            // ReviewerSessionStarted relies on.
            return ipRevEngExt.ReviewerSession;
        }
        
		public static bool ReviewerSessionStarted( IApplication ipApp )
		{
			// A started session is inferred only from a non-null session; a missing or disabled
			// extension also reads as not started.
			IRevSession ipSession = ReviewerSession( ipApp );
			return (null != ipSession);
        }

        //==================================================================================
		// Public method for converting an IRevTableGUIProperties object to a string.
		//
		// Parameters:	IRevTableGUIProperties object whose string representation is desired
		// Returns:		String representation of IRevTableGUIProperties object
		public static string RevTableGUIPropertiesToString( IRevTableGUIProperties ipRevGUIProps )
		{
			System.Text.StringBuilder reviewerPropertiesBuilder = new System.Text.StringBuilder();
			reviewerPropertiesBuilder.Append("IRevTableGUIProperties:\r\n" + "=========================\r\n");

			reviewerPropertiesBuilder.Append("TablePropertiesName :\t" +
				CommonUtil.SafeGetString(ipRevGUIProps.TablePropertiesName) + "\r\n");
			reviewerPropertiesBuilder.Append("TablePropertiesID :\t" +
				ipRevGUIProps.TablePropertiesID + "\r\n");
			// The nested property set is indented with a tab so its keys line up under this
			// heading.
			reviewerPropertiesBuilder.Append("TableProperties :\r\n" +
				PropertySetToString(ipRevGUIProps.TableGUIProperties, "\t") + "\r\n");
			reviewerPropertiesBuilder.Append("DefinitionQuery :\t" +
				CommonUtil.SafeGetString(ipRevGUIProps.DefinitionQuery) + "\r\n");
			reviewerPropertiesBuilder.Append("EditMode :\t" + ipRevGUIProps.EditMode + "\r\n");
			// The grid class line is labelled GridFieldName when a class is present, so the label
			// differs between the two branches.
			if ( null != ipRevGUIProps.GridFeatureClass )
			{
				reviewerPropertiesBuilder.Append("GridFieldName :\t" + 
					ipRevGUIProps.GridFeatureClass.AliasName + "\r\n");
			}
			else
			{
				reviewerPropertiesBuilder.Append("GridFeatureClass :\t" + "\r\n");
			}
			reviewerPropertiesBuilder.Append("GridFieldName :\t" +
				CommonUtil.SafeGetString(ipRevGUIProps.GridFieldName) + "\r\n");
			reviewerPropertiesBuilder.Append("PrimaryUserDefinedField :\t" + 
				CommonUtil.SafeGetString(ipRevGUIProps.PrimaryUserDefinedField) + "\r\n");
			reviewerPropertiesBuilder.Append("WordWrap :\t" + 
				ipRevGUIProps.WordWrap + "\r\n");
			reviewerPropertiesBuilder.Append("WorkingScale :\t" + 
				ipRevGUIProps.WorkingScale + "\r\n");
			reviewerPropertiesBuilder.Append("ZoomOutFactor :\t" + 
				ipRevGUIProps.ZoomOutFactor + "\r\n");

			return reviewerPropertiesBuilder.ToString();
		}

		/// <summary>
		/// Convert a batch job to a string, including all the nested checks on the batch job.  This allows
		/// you to see the configuration of a batch job
		/// </summary>
		/// <param name="ipBatchJob"></param>
		/// <returns>A string describing the input batch job</returns>
		public static string RevBatchJobToString( IRevBatchJob ipBatchJob )
		{
            StringBuilder checkSB = new System.Text.StringBuilder();
			checkSB.Append("RevBatchJob:\r\n" + "========================\r\n");
			if (null == ipBatchJob)
			{
				checkSB.Append("<Null batch job>");
			}
			else
			{
				checkSB.Append("Name: " + ipBatchJob.Info.BatchJobName + "\r\n");
				checkSB.Append("Count Checks: " + ipBatchJob.Count + "\r\n");
				checkSB.Append(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>\r\n");
				// Checks are fetched by index from 0 to Count - 1, each dumped in full under its
				// index.
				for (int i = 0; i < ipBatchJob.Count; i++)
				{
					checkSB.Append("Check[" + i + "]:\r\n");
					checkSB.Append(RevCheckToString(ipBatchJob.get_RevCheck(i)));
				}
				checkSB.Append("<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<\r\n");
			}

			return checkSB.ToString();
		}

		/// <summary>
		/// This method will dump all Reviewer Admin GUI properties given an admin workspace containing
		/// an admin interface to IRevAdminTableManager and a valid Reviewer admin workspace.  The
		/// number and names of tables depends on the VERSION of Reviewer as defined by the database
		/// schema.
		/// </summary>
		/// <param name="ipRevAdminWorkspace">Workspace with GeoDatabase interface to IRevAdminTableManager</param>
		/// <returns>A string describing all of the tables GUI properties in the workspace</returns>
		public static string AllTableGUIPropertiesToString(
			IWorkspace ipRevAdminWorkspace)
		{
			// QI for GeoDB interface to IRevAdminTableManager
			IRevAdminTableManager ipTblMgr = new RevAdminTableManagerClass();
			// This instance is never read in this method.
			IRevTableGUIProperties ipTblProps = new RevTableGUIProperties();
			IStringArray ipTblIDs = null;

			// The IDs come back through the out array in the same order as the names, so index i
			// pairs a name with its ID.
			IStringArray ipTblNames = ipTblMgr.GetAllTableGUIProperties(
				ipRevAdminWorkspace, out ipTblIDs);

            StringBuilder tableSB = new StringBuilder();

			tableSB.Append("TableGUIProperties:\r\n" + "========================\r\n");
			for (int i = 0; i < ipTblNames.Count; i++)
			{
				string strName = ipTblNames.get_Element(i);
				// IDs are stored as strings; a non-numeric entry makes Int32.Parse throw and
				// aborts the whole dump.
				int iTblID = Int32.Parse( ipTblIDs.get_Element(i) );

				tableSB.Append(" Name: " + strName+ ", ID: " + iTblID + "\r\n\r\n");
				tableSB.Append(PropertySetToString(
					ipTblMgr.GetTableGUIProperties(ipRevAdminWorkspace, iTblID), DefaultSpacer) + "\r\n\r\n");
			}

			return tableSB.ToString();
		}

		/// <summary>
		/// Prints details regarding the input Table GUI properties (used to write verification criteria - where available - into the
		/// source and target tables for some checks in some tables).  This information is stored in the Reviewer Admin GDB
		/// for the installed version of Reviewer.
		/// </summary>
		/// <param name="ipRevAdminWorkspace">Reviewer Admin GDB storing the GUI properties table</param>
		/// <param name="tableId">The ID of the desired table GUI properties</param>
		/// <returns>The string describing the desired table GUI properties</returns>
		public static string TableGUIPropertiesToString(
			IWorkspace ipRevAdminWorkspace, int tableId)
		{
			// QI for GeoDB interface to IRevAdminTableManager
			IRevAdminTableManager ipTblMgr = new RevAdminTableManagerClass();

            StringBuilder tableSB = new StringBuilder();

			tableSB.Append("TableGUIProperties:\r\n" + "========================\r\n");
			tableSB.Append(" ID: " + tableId + "\r\n\r\n");
			tableSB.Append(PropertySetToString(
				ipTblMgr.GetTableGUIProperties(ipRevAdminWorkspace, tableId), DefaultSpacer) + "\r\n");

			return tableSB.ToString();
		}

		/// <summary>
		/// Convert the input Reviewer session to its string representation
		/// </summary>
		/// <param name="ipRevSession"></param>
		/// <returns></returns>
		public static string RevSessionToString( IRevSession ipRevSession)
		{
			if (null == ipRevSession)
			{
				return("<null>");
			}

            StringBuilder sessionSB = new StringBuilder();
			sessionSB.Append("RevSession :\r\n" + "========================\r\n");

			sessionSB.Append("ContinueIfCheckFails :\t" + ipRevSession.ContinueIfCheckFails + "\r\n");
			sessionSB.Append("ContinueOnDefaultFailure :\t" + ipRevSession.ContinueOnDefaultFailure + "\r\n");
			sessionSB.Append("CreateGeometryError :\t" + ipRevSession.CreateGeometryError + "\r\n");
			sessionSB.Append("CustomFields :\r\n");
			IRevCustomFieldEnum ipCustomFS = ipRevSession.CustomFields;
			// The enumerator is reset first so a previously advanced enumeration still starts from
			// the first field.
			ipCustomFS.Reset();
			IRevErrorCustomField ipCustomField = ipCustomFS.Next();
			while (null != ipCustomField)
			{
				// Only field alias names are written; no values follow the colon.
				sessionSB.Append(" " + ipCustomField.Field.AliasName + ": ");
				sessionSB.Append("\r\n");

				ipCustomField = ipCustomFS.Next();
			}
			sessionSB.Append("\r\n");

			sessionSB.Append("DefaultCheckTypes :\r\n");
			IStringArray ipDefChkTypes = ipRevSession.DefaultCheckTypes;
			for (int i = 0; i < ipDefChkTypes.Count; i++)
			{
				sessionSB.Append(" " + ipDefChkTypes.get_Element(i) + "\r\n");
			}

			sessionSB.Append("ReviewerAdminTableWorkspace :\t");
			if (null != ipRevSession.ReviewerAdminTableWorkspace)
			{
				sessionSB.Append(ipRevSession.ReviewerAdminTableWorkspace.PathName + "\r\n");
			}
			else
			{
				sessionSB.Append("<null>\r\n");
			}

			sessionSB.Append("ReviewerTableWorkspace :\t");
			if (null != ipRevSession.ReviewerTableWorkspace)
			{
				sessionSB.Append(ipRevSession.ReviewerTableWorkspace.PathName + "\r\n");
			}
			else
			{
				sessionSB.Append("<null>\r\n");
			}

			sessionSB.Append("RevTablePropertiesID :\t" + ipRevSession.RevTablePropertiesID + "\r\n");
			// The table GUI properties are only dumped for a non-negative ID with an admin
			// workspace, since both are needed for the lookup.
			if ( (0 <= ipRevSession.RevTablePropertiesID) &&
				 (null != ipRevSession.ReviewerAdminTableWorkspace) )
			{
				sessionSB.Append(
					TableGUIPropertiesToString(
					ipRevSession.ReviewerAdminTableWorkspace,
					ipRevSession.RevTablePropertiesID) + "\r\n");
			}

			sessionSB.Append("Session ID :\t" + ipRevSession.SessionID + "\r\n");
			sessionSB.Append("Session Name :\t" + ipRevSession.SessionName + "\r\n");
			sessionSB.Append("TableWriter :\r\n");
			if (null != ipRevSession.TableWriter)
			{
				sessionSB.Append(" Name :\t" + ipRevSession.TableWriter.Name + "\r\n");
				sessionSB.Append(" GUID :\t" + ipRevSession.TableWriter.GUID + "\r\n");
			}
			else
			{
				sessionSB.Append(" <null>" + "\r\n");
			}

			sessionSB.Append("Username :\t" + ipRevSession.UserName + "\r\n");
			sessionSB.Append("Version :\t" + CommonUtil.SafeGetString(ipRevSession.Version) + "\r\n");
			sessionSB.Append("WriteDuplicates :\t");
			// Any option outside these three writes nothing, leaving the label without a value or
			// line break.
			switch( ipRevSession.WriteDuplicates )
			{
				case reviewerWriteDuplicatesOptions.reviewerWDOAllowDuplicates:
					sessionSB.Append("reviewerWDOAllowDuplicates\r\n");
					break;
				case reviewerWriteDuplicatesOptions.reviewerWDONoDuplicates:
					sessionSB.Append("reviewerWDONoDuplicates\r\n");
					break;
				case reviewerWriteDuplicatesOptions.reviewerWDONoSessionDuplicates:
					sessionSB.Append("reviewerWDONoSessionDuplicates\r\n");
					break;
			}

			return sessionSB.ToString();
		}

		/// <summary>
		/// Write a property set in a readable form including its keys and values
		/// </summary>
		/// <param name="ipProps">Input property set</param>
		/// <param name="spacer">The spacing to use for formatting</param>
		/// <returns>A representation of the input property set as a string</returns>
		public static string PropertySetToString(IPropertySet ipProps, string spacer)
		{
			if (null == ipProps)
			{
				// A null set has no trailing line break, unlike the empty case, so callers that
				// append one get exactly one blank-free line.
				return (spacer + "<null>");
			}

			if (0 == ipProps.Count)
			{
				return (spacer + "<empty>\r\n");
			}

			// These arrays are only placeholders; GetAllProperties replaces both through its out
			// parameters.
			Object ipPropNames = new object[ipProps.Count];
			Object ipPropValues = new Object[ipProps.Count];

			ipProps.GetAllProperties(out ipPropNames, out ipPropValues);
            StringBuilder propSB = new StringBuilder();
			// The names are assumed to come back as a string array; another array type makes this
			// cast throw.
			string[] propertyNames = (string[])ipPropNames;
			Object	propertyValue = null;
			for (int i = 0; i < ipProps.Count; i++)
			{
				propSB.Append(spacer + propertyNames[i] + ": ");

                propertyValue = ((Object[])ipPropValues)[i];
				if (null == propertyValue)
				{
					propSB.Append("<null>\r\n");
				}
				else if (propertyValue.GetType().IsValueType ||
					propertyValue.GetType() == typeof(string))
				{
					propSB.Append(((Object[])ipPropValues)[i].ToString() + "\r\n");
				}
				else if (0 == propertyValue.GetType().FullName.CompareTo("System.__ComObject"))
				{
					bool bFound = false;
					IStringArray ipSA = propertyValue as IStringArray;
					if (null != ipSA)
					{
						bFound = true;
						string firstSpacer = DefaultSpacer;
						// Elements are comma-joined with a single leading space, for example "
						// a,b,c".
						for (int j = 0; j < ipSA.Count; j++)
						{
							propSB.Append(firstSpacer + ipSA.get_Element(j));
							firstSpacer = ",";
						}

						propSB.Append("\r\n");
					}

					if (!bFound)
					{
						IWorkspaceName ipWSN;
						ipWSN = propertyValue as IWorkspaceName;
						if (null != ipWSN)
						{
							bFound = true;
							propSB.Append(DefaultSpacer + ipWSN.PathName + "\r\n");
						}
					}

					if (!bFound)
					{
						propSB.Append(" " + propertyValue.GetType().ToString() + "\r\n");
					}
				}
				else if (0 == propertyValue.GetType().FullName.CompareTo("ESRI.ArcGIS.esriSystem.StrArrayClass"))
				{
					// QI for the interface now
					ESRI.ArcGIS.esriSystem.StrArrayClass ipSA = propertyValue as ESRI.ArcGIS.esriSystem.StrArrayClass;
					if (null != ipSA)
					{
						string firstSpacer = DefaultSpacer;
						for (int j = 0; j < ipSA.Count; j++)
						{
							propSB.Append(firstSpacer + ipSA.get_Element(j));
							firstSpacer = ",";
						}

						propSB.Append("\r\n");
					}
					else
					{
						propSB.Append(" " + propertyValue.GetType().ToString() + "\r\n");
					}
				}
				else
				{
					propSB.Append(" Type '" + propertyValue.GetType().ToString() +
						"', ToString() = " + propertyValue.ToString() + "\r\n");                  
				}
			}

			return propSB.ToString();
		}

		/// <summary>
		/// Convert a check to its string representation - this is basically a dump of the check's
		/// name, category, description, and configuration.
		/// </summary>
		/// <param name="ipRevCheck"></param>
		/// <returns></returns>
		public static string RevCheckToString(IRevCheck ipRevCheck)
		{
            StringBuilder checkSB = new StringBuilder();
			checkSB.Append("RevCheck :\r\n" +
				"========================\r\n");
			checkSB.Append("Name: " +
				CommonUtil.SafeGetString(ipRevCheck.Name) + "\r\n");
			checkSB.Append("Category: " +
				CommonUtil.SafeGetString(ipRevCheck.Category) + "\r\n");
			checkSB.Append("Description: " +
				CommonUtil.SafeGetString(ipRevCheck.Description) + "\r\n");
			checkSB.Append("HelpFile: " +
				CommonUtil.SafeGetString(ipRevCheck.HelpFile) + "\r\n");
			checkSB.Append("ID: " +
				CommonUtil.SafeGetString(ipRevCheck.ID) + "\r\n");
			checkSB.Append("PropertyPage: " +
				CommonUtil.SafeGetString(ipRevCheck.PropertyPage) + "\r\n");
			checkSB.Append("RevCheckConfig :\r\n");
			checkSB.Append(RevCheckConfigToString(ipRevCheck.Config, "  "));

			// Only the heading is written; no dataset details follow it.
			checkSB.Append("RevCheckDataset :\r\n");

			return checkSB.ToString();
		}

        /// <summary>
        ///  Convert a check configuration to its string representation
        /// </summary>
        /// <param name="ipRevCheckConfig"></param>
        /// <param name="spacer">Formatting for output</param>
        /// <returns></returns>
        public static string RevCheckConfigToString(IRevCheckConfig ipRevCheckConfig, string spacer)
        {
            // Need a check config helper to get name/guid from config
            ICheckConfigHelper ipHelp = new CheckConfigHelperClass();

            StringBuilder checkConfigSB = new StringBuilder();
            checkConfigSB.Append(spacer + "Name: " +
                CommonUtil.SafeGetString(ipHelp.GetCheckNameFromCheckConfig(ipRevCheckConfig)) + "\r\n");
            checkConfigSB.Append(spacer + "CheckGUID: " +
                CommonUtil.SafeGetString(ipHelp.GetCheckGUIDFromCheckConfig(ipRevCheckConfig)) + "\r\n");
            // Only the heading is written; the property set contents are not dumped here.
            checkConfigSB.Append(spacer + "Config (Property Set):\r\n");

            return checkConfigSB.ToString();
        }

        /// <summary>
        /// Convert an error collection to its string representation - this is basically
        /// a dump of the errors owned by the input collection.
        /// </summary>
        /// <param name="ipProcErrors"></param>
        /// <returns></returns>
        public static string PLTSProcErrorCollectionToString(
            IPLTSProcessingErrorCollection ipProcErrors)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("IPLTSProcessingErrorCollection:\r\n");
            if (null == ipProcErrors)
            {
                sb.Append("<null>");
                return (sb.ToString());
            }

            sb.Append("IsFatalError: " + ipProcErrors.IsFatalError + "\r\n");
            sb.Append("IsProcessAbort: " + ipProcErrors.IsProcessAbort + "\r\n");
            sb.Append("ErrorCount: " + ipProcErrors.ErrorCount + "\r\n");
            sb.Append("WarningCount: " + ipProcErrors.WarningCount + "\r\n");

            sb.Append("\r\nErrors\r\n==================================\r\n");
            IEnumBSTR ipErrors = ipProcErrors.Errors;
            // Each enumeration is reset before reading, and both lists are numbered from 0
            // separately.
            ipErrors.Reset();
            string currErr = ipErrors.Next();
            int i = 0;
            while (null != currErr)
            {
                sb.Append("[" + i++ + "] " + currErr + "\r\n");
                currErr = ipErrors.Next();
            }
            ipErrors = null;

            sb.Append("\r\nWarnings\r\n==================================\r\n");
            ipErrors = ipProcErrors.Warnings;
            ipErrors.Reset();
            i = 0;
            currErr = ipErrors.Next();
            while (null != currErr)
            {
                sb.Append("[" + i++ + "] " + currErr + "\r\n");
                currErr = ipErrors.Next();
            }

            return (sb.ToString());
        }

        /// <summary>
        /// Given a selection set, attempt to collect all unique values of the input field name of the target
        /// table.
        /// </summary>
        /// <typeparam name="T">Type that the IList will contain (int, double, string, ...)</typeparam>
        /// <param name="ipRevSelSet">Input selection set</param>
        /// <param name="strField">The field in the target table to obtain unique values</param>
        /// <param name="HasNulls">True if any of the values in the table are NULL.  False otherwise.</param>
        /// <returns>List of all unique values in the selected records</returns>
        public static IList<T> GetUniqueValues<T>(IRevSelectionSet ipRevSelSet, string strField,
            out bool HasNulls)
        {
            IList<T> newList = new List<T>();

            HasNulls = false;
            if (null == ipRevSelSet)
            {
                // This will readily catch null input arguments
                return newList;
            }

            // Need a query filter to use as our basis for selecting
            IQueryFilter ipQF = ipRevSelSet.GetQueryFilter();

            // But subfield only strField, and include DISTINCT clause
            ipQF.SubFields = strField;
            (ipQF as IQueryFilterDefinition2).PrefixClause = "DISTINCT";
            IRevTable ipRevTbl = ipRevSelSet.Target;
            _IRevTableAccessTable ipAccessTbl = ipRevTbl as _IRevTableAccessTable;
            
            // The plain table is needed because FindField and Search are not on the Reviewer table
            // interface.
            ITable ipTable = ipAccessTbl.getITable();
            int iFieldIndex;
            iFieldIndex = ipTable.FindField(strField);
            // An unknown field returns an empty list with HasNulls false, the same as a table with
            // no selected rows.
            if (0 > iFieldIndex)
            {
                // Something bad happened - field not found
                return newList;
            }

            // Do the search
            ICursor ipCur = null;
            try
            {
                // A recycling cursor reuses one row object, which is safe because each value is
                // copied out before NextRow.
                ipCur = ipTable.Search(ipQF, true);
                IRow ipRow = ipCur.NextRow();
                while (null != ipRow)
                {
                    object ipObj = ipRow.get_Value(iFieldIndex);
                    try
                    {
                        if ((null == ipObj) || (ipObj is DBNull))
                        {
                            HasNulls = true;
                        }
                        else
                        {
                            // Values whose runtime type is not exactly T, such as an Int32 when T
                            // is long, throw on unboxing and are skipped silently.
                            T value = (T)ipObj;

                            newList.Add(value);
                        }
                    }
                    catch
                    {
                        // Value was not supported - just eat it and proceed
                    }

                    ipRow = ipCur.NextRow();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("Data Reviewer", ex);	
            }
            finally
            {
                ipRevTbl = null;
                ipTable = null;
                if (null != ipCur)
                {
                    // The cursor is released explicitly so its database resources are freed
                    // without waiting for garbage collection.
                    Marshal.ReleaseComObject(ipCur);
                }
                ipCur = null;
            }

            return newList;
        }

        private static ESRI.ArcGIS.Display.ISymbol s_ipLastGridSymbol = null;

        /// <summary>
        /// The grid symbol last applied in the overview window properties, or null before any.
        /// </summary>
        internal static ESRI.ArcGIS.Display.ISymbol ReadLastGridSymbol()
        {
            return s_ipLastGridSymbol;
        }

        internal static void SaveLastGridSymbol(ESRI.ArcGIS.Display.ISymbol ipSymbol)
        {
            s_ipLastGridSymbol = ipSymbol;
        }

        internal static Dictionary<object, System.Drawing.Image> GetLifecyclePhaseImages()
        {
            System.Drawing.Image failedImage = new System.Drawing.Bitmap(ReviewerDesktopDotNet.GenericError16);
            System.Drawing.Image correctedImage = new System.Drawing.Bitmap(ReviewerDesktopDotNet.DataReviewerLifecycleCorrected16);
            System.Drawing.Image verifiedImage = new System.Drawing.Bitmap(ReviewerDesktopDotNet.DataReviewerLifecycleVerified16);

            // Keys are the lifecycle phase values, so lookups must use the same boxed type.
            return new Dictionary<object, System.Drawing.Image>()
            {
                { ErrorLifecyclePhase.FAILED, failedImage},
                { ErrorLifecyclePhase.CORRECTED , correctedImage},
                { ErrorLifecyclePhase.VERIFIED, verifiedImage}
            };
        }

        #endregion

        #region Private methods

		/// <summary>
		/// A private constructor keeps this static helper class from being instantiated.
		/// </summary>
		private RevUtilities()
		{}

    	#endregion

        public const string constCurrentReviewerVersion = "10.3";
		private static readonly string DefaultSpacer = " ";
    }
}
