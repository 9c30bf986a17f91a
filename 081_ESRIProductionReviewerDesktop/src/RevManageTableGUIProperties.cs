/*
 * Stores and reads table GUI property templates in the Reviewer table workspace of whichever
 * session is passed in. All work goes through one shared instance and the one admin table manager
 * it creates. Each method throws on a null session. When the session has no Reviewer workspace,
 * the method returns -1, null or nothing instead. Templates are addressed by integer ID. Reading
 * all of them first asks the manager for the list of IDs, then fetches each property set by ID in
 * turn.
 */
using System;
using System.Collections.Generic;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Desktop.Common;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// Manages the storage of review table GUI properties in the session workspace.
    /// </summary>
    internal class RevManageTableGUIProperties
    {
        #region Singleton Template
        /// <summary>
        /// Created when the class is first used; the private constructor prevents any other
        /// instance from being made.
        /// </summary>
        internal static RevManageTableGUIProperties Instance = new RevManageTableGUIProperties();
        internal static readonly int DefaultTemplateId = 1;
        #endregion

        /// <summary>
        /// Every method delegates to this one manager, created by the constructor; the workspace is
        /// passed on each call rather than kept here.
        /// </summary>
        IRevAdminTableManager mipATM = null;

        #region Constructor
        private RevManageTableGUIProperties()
        {
            mipATM = new RevAdminTableManagerClass();
        }
        #endregion

        #region Public Methods

        #region IRevTableGUIProperties Methods
        /// <summary>
        /// Add new GUI properties to the session
        /// </summary>
        /// <param name="ipAnySession">an existing and valid session</param>
        /// <param name="ipProps">GUI properties in propset format </param>
        /// <returns>the template ID</returns>
        public int AddNewTableGUIProperties(IRevSession ipAnySession, ESRI.Production.Desktop.IRevTableGUIProperties ipProps)
        {
            if (ipAnySession == null)
            {
                throw new System.ArgumentNullException("The session cannot be null");
            }

            IWorkspace ipWks = ipAnySession.ReviewerTableWorkspace;
            if (ipWks == null)
                return -1;

            // Adding returns the new ID, which is written into ipProps. The same properties are
            // then written once more under that ID, so the caller's object and the stored template
            // carry the same ID.
            ipProps.TablePropertiesID = mipATM.AddNewTableGUIProperties(ipWks, ipProps.TablePropertiesName,
                ipProps.TableGUIProperties);
            mipATM.ModifyTableGUIProperties(ipWks, ipProps.TablePropertiesName,
                ipProps.TablePropertiesID, ipProps.TableGUIProperties);

            return ipProps.TablePropertiesID;
        }

        /// <summary>
        /// get all defined gui properties
        /// </summary>
        /// <param name="ipAnySession">a valid session</param>
        /// <returns>a list of RevTableGUIProperties classes</returns>
        internal List<RevTableGUIProperties> GetAllTableGUIProperties(IRevSession ipAnySession)
        {
            if (ipAnySession == null)
            {
                throw new System.ArgumentNullException("The session cannot be null");
            }

            IWorkspace ipWks = ipAnySession.ReviewerTableWorkspace;
            if (ipWks == null)
                return null;

            ESRI.ArcGIS.esriSystem.IStringArray tPropNames = null;
            // Only the names array is walked. Each entry is parsed as an integer template ID, for
            // example "3" gives 3, and Int32.Parse throws on any entry that is not a whole number.
            // A workspace with no templates yields an empty list, not null.
            ESRI.ArcGIS.esriSystem.IStringArray propkeys = mipATM.GetAllTableGUIProperties(ipWks, out tPropNames);

            List<RevTableGUIProperties> props = new List<RevTableGUIProperties>();


            for (int i = 0; i < tPropNames.Count; i++)
            {
                int ID = Int32.Parse(tPropNames.get_Element(i));
                IPropertySet ipPS = mipATM.GetTableGUIProperties(ipWks, ID);
                props.Add(new RevTableGUIProperties(ipPS));
            }

            return props;

        }

        /// <summary>
        /// Get the current table template
        /// </summary>
        /// <param name="ipAnySession">an existing session</param>
        /// <param name="templateID">valid template id</param>
        /// <returns></returns>
        internal RevTableGUIProperties GetTableGUIProperties(IRevSession ipAnySession, int templateID)
        {
            if (ipAnySession == null)
            {
                throw new System.ArgumentNullException("The session cannot be null");
            }
            // ID 0 is accepted; only negative IDs are refused, and they are refused before any
            // workspace access.
            if (templateID < 0)
            {
                throw new System.ArgumentException("A valid ID will be a number greater than or equal to 0");
            }

            IWorkspace ipWks = ipAnySession.ReviewerTableWorkspace;
            if (ipWks == null)
                return null;

            RevTableGUIProperties props = null;

            // A lookup failure is logged and turned into a null result, so callers see an
            // unreadable template the same way as a missing one.
            try
            {
                IPropertySet ipPS = mipATM.GetTableGUIProperties(ipWks, templateID);
                if (ipPS != null)
                {
                    props = new RevTableGUIProperties(ipPS);
                }

            }
            catch (Exception gtgrthrown)
            {
                PLTSLogger.Trace("Exception accessing TableGUIProperties for '" + templateID.ToString() +
                    "'", gtgrthrown);
            }

            return props;
        }

        /// <summary>
        /// Store the current Gui settings in the current table template
        /// </summary>
        /// <param name="ipAnySession">a valid session</param>
        /// <param name="ipProps">the current gui properties</param>
        internal void StoreModifiedTableGUIProperties(IRevSession ipAnySession, ESRI.Production.Desktop.IRevTableGUIProperties ipProps)
        {
            if (ipAnySession == null)
            {
                throw new System.ArgumentNullException("The session cannot be null");
            }

            IWorkspace ipWks = ipAnySession.ReviewerTableWorkspace;
            if (ipWks == null)
                return;
            // Overwrites the template named and numbered by ipProps using the ID it already holds.
            // Unlike AddNewTableGUIProperties, this assigns no new ID.
            mipATM.ModifyTableGUIProperties(ipWks, ipProps.TablePropertiesName, ipProps.TablePropertiesID,
                ipProps.TableGUIProperties);

        }
        #endregion
        #endregion

    }
}
