using System;
using System.Linq;
using ESRI.Production.Engine;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.Production.PropertyGrid.TypeConverters;
using System.Windows.Forms;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ESRI.Production.PropertyGrid.Wrappers
{
    /// <summary>
    /// Custom type implementation of ICKBModelVersion that the Database Publication workflow needs to determine which version the Database should target.  It must know what model
    /// version the our original CKB, with added Product tables was derived from.  This is the CKB ModelVersion we will release through DatabaseChangeManagement and hand
    /// off to the Production Server for them to apply their model version to and build their server gdb with.
    /// </summary>
    [ComVisible(false)]
    public class ProductLibraryModelVersionWrapper
    {

        #region Members
        /// <summary>
        /// This member holds a reference to the parent ProductionProperties object that has access to the full collection of PropertyItemCollections
        /// </summary>
        private ProductionProperties m_oCDBEnvironmentWrapper;
        /// <summary>
        /// This is the dummy member for represnting the start of the TreeNodeCollection associated with CurrentCDRModelVersion.  By returning an empty item
        /// PropertyGrid only shows a single item that is picked up as a SimpleTypeConverter.  The MCS Runtime ObjectType TypeConverter inherits from its ObjectType TypeConverter this
        /// is because the MCS ObjectTypes created by the MCSObjectSchemaEngine retun their full object classcode signature for the DispName.  We need to avoid this scenario when 
        /// what we want to display is simple text.
        /// </summary>
        private object m_oDummyProperty;
        /// <summary>
        /// Private member that allows us to objectify ICKBModelVersion.  Wrapping ICKBModelVersion into this custom type allows us to display the object properties in
        /// the PropertyGrid item instead of the string sent back from ICKBModelVersion.ToString().  This is a private member as it's a pass through of a wrapper then a pass through 
        /// to the CDBModelVersion property of our current CDR wrapped as ProductionWorkspace.  
        /// </summary>
        private ICKBModelVersion m_ipCurrentCKBModelVersion = null;
        /// <summary>
        /// Private member for holding the original CKBModelVersion
        /// </summary>
        private ICKBModelVersion m_ipOriginalCKBModelVersion = null;

        #endregion //Members
        #region Properties

        #region Category2.  ModelVersion

        /// <summary>
        /// Placeholder item that heads the model version entries in the PropertyGrid.
        /// </summary>
        [PLTSCategory("CatCDBModelVersion", typeof(ProductionSolutionInternalDesktop))]
        [TypeConverter(typeof(PLTSPropertyConverter)), PLTSDisplayName("DispCDBSetModelVersions", 1, typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("DescCDBSetModelVersions", typeof(ProductionSolutionInternalDesktop))]
        public virtual object CKBModelVersions
        {
            // Holds only a placeholder value so the grid shows this category as one plain text
            // item instead of an expanded object.
            get { return m_oDummyProperty; }
            set { m_oDummyProperty = value; }
        }
        /// <summary>
        /// The current CKB model version.
        /// </summary>
        [PLTSDisplayName("DispCDBCurrModelVersion", typeof(ProductionSolutionInternalDesktop)),
        PLTSDescription("DescCDBCurrModelVersion", typeof(ProductionSolutionInternalDesktop)),
        TypeConverter(typeof(ProductionDatabaseModelVersionConverter)),
        PLTSCategory("CatCDBModelVersion", typeof(ProductionSolutionInternalDesktop))]
        public virtual ICKBModelVersion CurrentCKBModelVersion
        {
            get
            {
                return this.m_ipCurrentCKBModelVersion;
            }
            set
            {
                try
                {
                    //If the model version hasn't changed there is nothing to assign.
                    if (null != m_ipCurrentCKBModelVersion)
                    {
                        // Assigning a version equal to the current one is skipped, so the stored
                        // object is kept; with no current version any value, including null, is
                        // taken.
                        if (m_ipCurrentCKBModelVersion.CompareTo(value) == cdbVOCompare.cdbEqual)
                        {
                            return;
                        }
                    }
                    m_ipCurrentCKBModelVersion = value;
                }
                catch (Exception ex)
                {
                    ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                }

            }
        }
        #endregion

        #region Not Browsable
        /// <summary>
        /// This property allows access to the ProductionProperties object that is associated with this wrapper object.
        /// </summary>
        [Browsable(false)]
        internal ProductionProperties CDBEnvironmentWrapper
        {
            get
            {
                return m_oCDBEnvironmentWrapper;
            }
            set
            {
                m_oCDBEnvironmentWrapper = value;
            }
        }
        #endregion //Not Browsable

        #endregion //Properties
        #region Constructors
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="oCDBEnvWrapper"></param>
        public ProductLibraryModelVersionWrapper(ProductionProperties oCDBEnvWrapper)
        {
        }
        #endregion

        #region Interface Implementation
        //Right now this property page has no object model to apply... It is expecting that the objects were modified through
        //PropertyGrid already.
        public void Apply()
        {
        }
        public void Cancel() { }


        //If a user changes workspaces...we reset the model version, make sure it's set back.
        void m_oCDBEnvironmentWrapper_OnCKBWorkspaceChanged(object sender, EventArgs e)
        {
            try
            {
                m_ipCurrentCKBModelVersion = null;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        /// <summary>
        /// Same reset as above for a change of the product database workspace.
        /// </summary>
        void ProductDatabase_OnCDRWorkspaceChanged(object sender, EventArgs e)
        {
            try
            {
                m_ipCurrentCKBModelVersion = null;
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

        }
        #endregion
    }
}
