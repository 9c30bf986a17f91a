/*
 * Shows a CKB spatial reference in a property grid. Initialize copies the name, description and
 * base spatial reference from an ICKBSpatialRef into fields that the grid edits. Apply writes the
 * base reference and the description back to that object; it never writes the name. Assigning
 * BaseSpatialRef replaces the underlying object: it deletes the current one through the library's
 * CKBSpatialRefManager, creates a new one named after the new base reference, and runs Initialize
 * again. ProductLibrary must therefore be set before that setter is used. Cancel does nothing, so
 * unapplied field edits stay in the wrapper.
 */
namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB
{
    using ESRI.ArcGIS.Geometry;
    using ESRI.Production.Desktop;
    using ESRI.Production.Engine;
    using ESRI.Production.Framework;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [Guid("6B2AD5DD-DB3D-4d0f-9510-2C27B622A345")]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class ProductSpatialReferenceViewWrapper : ICKBSpatialRefWrapper, ICDBWrapper
    {
        /// <summary>
        /// Set only through IsSpatialRefLocal; no other member here reads it.
        /// </summary>
        private bool m_bIsSpatialRefLocal = true;
        private string m_strName;
        private string m_strDescription;
        private string m_strBaseSpatialReference;
        private ISpatialReference m_ipBaseSpatialRef;
        private ICKBSpatialRef m_ipCKBSpatialRef;
        private IProductLibrary m_ipProductLibrary;

        public ProductSpatialReferenceViewWrapper()
        {
            try
            {
                // The text fields start as empty strings, not null, until Initialize fills them.
                this.m_strName = "";
                this.m_strDescription = "";
                this.m_strBaseSpatialReference = "";
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        public void Apply()
        {
            try
            {
                // With no wrapped object, Apply does nothing and any field edits are not saved.
                if (this.m_ipCKBSpatialRef != null)
                {
                    // Name is not written back, so an edited name only lives in this wrapper.
                    this.m_ipCKBSpatialRef.SpatialReference = this.m_ipBaseSpatialRef;
                    this.m_ipCKBSpatialRef.Description = this.m_strDescription;
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        public void Cancel()
        {
        }

        public void Initialize(object pUnknown)
        {
            try
            {
                // A null argument leaves all state unchanged; an object that is not an
                // ICKBSpatialRef clears the wrapped object but keeps the old field values.
                if (pUnknown != null)
                {
                    this.m_ipCKBSpatialRef = pUnknown as ICKBSpatialRef;
                    if (this.m_ipCKBSpatialRef != null)
                    {
                        this.m_strName = this.m_ipCKBSpatialRef.Name;
                        this.m_strDescription = this.m_ipCKBSpatialRef.Description;
                        // If the wrapped object has no spatial reference, this line throws after
                        // name and description are already updated, and the handler reports it.
                        this.m_strBaseSpatialReference = this.m_ipCKBSpatialRef.SpatialReference.Name;
                        this.m_ipBaseSpatialRef = this.m_ipCKBSpatialRef.SpatialReference;
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.HandleException(base.GetType().Namespace, exception);
            }
        }

        [Browsable(false), PLTSCategory("CatCKBSpRefProps", typeof(FrameworkDesktop)), PLTSDisplayName("DispCKBSpRefFactoryCode", typeof(FrameworkDesktop)), PLTSDescription("DescCKBSpRefFactoryCode", typeof(FrameworkDesktop))]
        public int FactoryCode
        {
            get
            {
                // Returns 0 when nothing is wrapped; the converter shows any 0 as a custom spatial
                // reference.
                if (this.m_ipCKBSpatialRef != null)
                {
                    return this.m_ipCKBSpatialRef.SpatialReference.FactoryCode;
                }
                return 0;
            }
        }

        [PLTSDisplayName("DispCKBSpRefName", 2, typeof(FrameworkDesktop)), PLTSDescription("DescCKBSpRefName", typeof(FrameworkDesktop)), ReadOnly(true), PLTSCategory("CatCKBSpRefProps", typeof(FrameworkDesktop))]
        public virtual string Name
        {
            get
            {
                return this.m_strName;
            }
            set
            {
                this.m_strName = value;
            }
        }

        [ReadOnly(true), PLTSDescription("DescCKBSpRefDesc", typeof(FrameworkDesktop)), PLTSCategory("CatCKBSpRefProps", typeof(FrameworkDesktop)), PLTSDisplayName("DispCKBSpRefDesc", 3, typeof(FrameworkDesktop))]
        public virtual string Description
        {
            get
            {
                return this.m_strDescription;
            }
            set
            {
                this.m_strDescription = value;
            }
        }

        [Browsable(false)]
        public virtual ICKBSpatialRef CKBSpatialReference
        {
            get
            {
                return this.m_ipCKBSpatialRef;
            }
            set
            {
                this.m_ipCKBSpatialRef = value;
            }
        }

        [Browsable(false)]
        public virtual ISpatialReference BaseSpatialRef
        {
            get
            {
                return this.m_ipBaseSpatialRef;
            }
            set
            {
                this.m_ipBaseSpatialRef = value;
                // The manager is looked up from ProductLibrary on every assignment, so a null
                // library fails here.
                ICKBSpatialRefManager component = this.m_ipProductLibrary.FindComponentByName("CKBSpatialRefManager") as ICKBSpatialRefManager;
                if (this.m_ipCKBSpatialRef != null)
                {
                    // The previous object is deleted through the manager, not just released,
                    // before its replacement is created.
                    component.DeleteSpatialRef(this.m_ipCKBSpatialRef);
                    this.m_ipCKBSpatialRef = null;
                }
                // The new object takes its name from the base reference and an empty description;
                // Initialize then reloads all fields from it, so an edited description is replaced
                // by the new object's description.
                this.m_ipCKBSpatialRef = component.CreateSpatialRef(this.m_ipBaseSpatialRef.Name, "", this.m_ipBaseSpatialRef);
                this.Initialize(this.m_ipCKBSpatialRef);
            }
        }

        [Browsable(false)]
        public virtual IProductLibrary ProductLibrary
        {
            get
            {
                return this.m_ipProductLibrary;
            }
            set
            {
                this.m_ipProductLibrary = value;
            }
        }

        /// <summary>
        /// Read-only in the grid and not used by Apply.
        /// </summary>
        [ReadOnly(true), PLTSDisplayName("DispCKBSpatialRefLocation", 1, typeof(FrameworkDesktop)), PLTSDescription("DescCKBSpatialRefLocation", typeof(FrameworkDesktop))]
        public virtual bool IsSpatialRefLocal
        {
            get
            {
                return this.m_bIsSpatialRefLocal;
            }
            set
            {
                this.m_bIsSpatialRefLocal = value;
            }
        }
    }
}
