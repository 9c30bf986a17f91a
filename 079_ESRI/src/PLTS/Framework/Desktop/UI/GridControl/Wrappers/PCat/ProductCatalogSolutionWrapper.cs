/*
 * Presents a catalog solution entry in a property grid. On top of the base entry properties it
 * exposes an AOI spatial reference wrapper, a file storage path and a network storage flag. The
 * constructor builds an edit wrapper around a WGS 1984 spatial reference: it first looks for one
 * by name in the library's spatial-reference manager and creates one if none is found. Initialize
 * copies the solution's values into fields and rebuilds the spatial-reference wrapper as an edit
 * or view wrapper. Property setters change only the fields; Apply writes them back to the solution
 * and saves the library.
 */
using System;
using System.ComponentModel;

using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;
using ESRI.Production.Desktop;

using ESRI.Production.Framework;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.Production.Framework.PropertyGrid.TypeConverters;
using ESRI.Production.Framework.PropertyGrid.UITypeEditors;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PN;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB;
using ESRI.PLTS.Framework.COM;

namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("02B6A86A-FB3A-43fb-A4F5-44A8AB8D815C")]
	// A wrapper for an IProductCatalogSolution object that displays in the Products Tree View. This class controls the properties that can
	// be modified in the Products Product Catalog 'Properties' tab.
	//
	public class ProductCatalogSolutionWrapper : ProductCatalogEntryWrapper, IPCatSolutionWrapper, IPCatEntryWrapper
	{
		// Data members for public properties.
		protected bool m_bUsesNetworkStorage;
		protected string m_strFileStoragePath;
		/// <summary>
		/// Null after Initialize when the solution has no AOI spatial reference; Apply and the
		/// ProductLibrary setter check for that.
		/// </summary>
		protected ICKBSpatialRefWrapper m_ipSRWrapper;

		// Data members for public methods.
		protected IPCatSolution m_ipSolution;

		// Initializes a new instance of the ProductCatalogSolutionWrapper class with a WGS 1984 AOI spatial reference.
		//
		public ProductCatalogSolutionWrapper()
		{
			try
			{
				// The wrapper is created before any lookup, so if a later step throws it exists
				// but is never initialized.
				m_ipSRWrapper = new ProductSpatialReferenceEditWrapper();

				IProductEnvironment ipProductEnvironment = CDBDesktopUtilities.GetProductLibrary();
				IPLEnvironment ipPLEnvironment = ipProductEnvironment.FindComponentByName("PLEnvironment") as IPLEnvironment;
				ICKBSpatialRefManager ipSpatialRefManager = ipPLEnvironment.CKBSpatialRefManager;
				ICKBSpatialRefCollection ipSpatialRefs = ipSpatialRefManager.GetAll();
				ICKBSpatialRef ipWGS84SpatialRef = null;

				// Look for an existing WGS 1984 spatial reference.
				if (ipSpatialRefs != null)
				{
					ICKBSpatialRef ipSpatialRef = null;
					// Linear search; the first entry named exactly "GCS_WGS_1984" that has a
					// non-null SpatialReference is used.
					for (int nIndex = 0; nIndex < ipSpatialRefs.Count; nIndex++)
					{
						ipSpatialRef = ipSpatialRefs.Item(nIndex);
						if (ipSpatialRef != null && ipSpatialRef.Name == "GCS_WGS_1984" && ipSpatialRef.SpatialReference != null)
						{
							ipWGS84SpatialRef = ipSpatialRef;
							break;
						}
					}
				}

				// Create one if none was found.
				if (ipWGS84SpatialRef == null)
				{
					IPLTSUtils ipUtils = new PLTSUtilsClass();
					ISpatialReference ipWGS84 = ipUtils.SpatialReference_GetWGS1984();
					// The created reference is registered through the manager under the WGS 1984
					// name and alias.
					ipWGS84SpatialRef = ipSpatialRefManager.CreateSpatialRef(ipWGS84.Name, ipWGS84.Alias, ipWGS84);
				}

				(m_ipSRWrapper as ICDBWrapper).Initialize(ipWGS84SpatialRef);
			}
			catch (Exception ex)
			{
				// Failures are reported and construction still completes.
				ExceptionHandler.HandleException(GetType().Namespace, ex);
			}
		}

		// Represents the AOI used in a product catalog.
		//
		[PLTSDisplayNameAttribute("DispPCatSolutionAOISpRef", 1, typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[TypeConverter(typeof(ProductSpatialReferenceConverter))]
		[PLTSDescription("DescPCatSolutionAOISpRef", typeof(ESRI.Production.Framework.FrameworkDesktop)), PLTSCategory("CatPCatSolution", 2, typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[ReadOnly(false)]
		public virtual ICKBSpatialRefWrapper AOISpatialReference
		{
			get
			{
				return m_ipSRWrapper;
			}

			set
			{
				// Apply reads CKBSpatialReference from whichever wrapper was set here.
				m_ipSRWrapper = value;
			}
		}

		// Represents file location for the PCat Solution.
		//
        [System.ComponentModel.Editor(typeof(ProductCatalogSolutionPathEditor), typeof(UITypeEditor))]
		[TypeConverter(typeof(ProductCatalogSolutionPathConverter))]
        [PLTSDisplayNameAttribute("DispPCatSolutionFileStoragePath", 3, typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[PLTSDescription("DescPCatSolutionFileStoragePath", typeof(ESRI.Production.Framework.FrameworkDesktop)), PLTSCategory("CatPCatSolution", 2, typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[ReadOnly(false)]
		public virtual string FileStoragePath
		{
			get
			{
				return m_strFileStoragePath;
			}

			set
			{
				// Stored only; the solution sees the path when Apply runs.
				m_strFileStoragePath = value;
			}
		}

		// Indicates whether or not the PCat uses network storage.
		//
		[TypeConverter(typeof(ProductCatalogSolutionPathConverter))]
		[PLTSCategory("CatPCatSolution", 2, typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[PLTSDisplayNameAttribute("DispPCatSolutionUsesNetworkStorage", 2, typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[PLTSDescription("DescPCatSolutionUsesNetworkStorage", typeof(ESRI.Production.Framework.FrameworkDesktop))]
        [ReadOnly(false)]
        public virtual bool UsesNetworkStorage
        {
            get
            {
                return m_bUsesNetworkStorage;
            }

            set
            {
                m_bUsesNetworkStorage = value;
            }
        }

        // Represents the name of a product catalog.
        //
		[PLTSDescription("DescPCatSolutionName", typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[ReadOnly(false)]
		public override string Name
		{
			get
			{
				return base.Name;
			}

			set
			{
				// Example: a 100-character name is accepted, while a 101-character name shows an
				// error box and leaves the name unchanged. A null value throws here, because
				// Length is read.
				if (value.Length <= 100) 
				{
					base.Name = value;
				}
				else
				{
					// The ArcGIS application window is used as the owner, so the message box is
					// modal to it.
					int nHwnd = (DotNetArcApplicationProperties.ExtensionManager as IApplication).hWnd;

					MessageBox.Show(new Win32Window(nHwnd), FrameworkDesktop.NameLengthRestrictedContent, FrameworkDesktop.NameLengthRestrictedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

        // Represents alias of a product catalog.
        //
		[PLTSDescription("DescPCatSolutionAlias", typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[ReadOnly(false)]
		public override string Alias 
		{
			get
			{
				return base.Alias;
			}

			set
			{
				base.Alias = value;
			}
		}

        // Represents description of a product catalog.
        //
		[PLTSDescription("DescPCatSolutionDesc", typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[ReadOnly(false)]
		public override string Description
		{
			get
			{
				return base.Description;
			}

			set
			{
				base.Description = value;
			}
		}

		// Represents whether or not a product catalog is visible.
		//
		[PLTSDescription("DescPCatSolutionVisible", typeof(ESRI.Production.Framework.FrameworkDesktop))]
		[ReadOnly(false)]
		public override bool Visible
		{
			get
			{
				return base.Visible;
			}

			set
			{
				base.Visible = value;
			}
		}

        // Type-safe accessor methods.
        //
		public override IProductLibrary ProductLibrary
		{
			get
			{
				return base.ProductLibrary;
			}

			set
			{
				try
				{
					// m_ipProductLibrary is read after the base setter runs, and the library is
					// then passed on to the spatial-reference wrapper.
					base.ProductLibrary = value;

					if (m_ipProductLibrary != null)
					{
						if (m_ipSRWrapper != null)
						{
							m_ipSRWrapper.ProductLibrary = m_ipProductLibrary;
						}
					}
				}
				catch (Exception ex)
				{
					ExceptionHandler.HandleException(GetType().Namespace, ex);
				}
			}
		}

        
        // Public methods.
        //
        // Applies values of public properties to an underlying PCat solution object.
		//
		public override void Apply()
        {
			try
			{
				// Base properties are applied first, then the solution-specific ones; nothing is
				// written or saved when no solution is held.
				base.Apply ();

				if (m_ipSolution != null)
				{
					m_ipSolution.UsesNetworkStorage = m_bUsesNetworkStorage;
					m_ipSolution.FileStoragePath = m_strFileStoragePath;
					if (m_ipSRWrapper != null)
					{
						// Assigns the wrapper's spatial reference to the solution, then lets the
						// wrapper apply its own edits.
						m_ipSolution.AOISpatialRef = m_ipSRWrapper.CKBSpatialReference;
						(m_ipSRWrapper as ICDBWrapper).Apply();
					}

					m_ipProductLibrary.Save (null, null);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(GetType().Namespace, ex);
			}
        }

        // Initializes a wrapper object for a product catalog.
        //
        // Param pUnknown : Pointer to a product catalog object.
        //
		public override void Initialize(object pUnknown)
        {
			try
			{
				// Entry and m_ipPCatEntry are read after the base initialization.
				base.Initialize (pUnknown);

				if (Entry != null)
				{
					m_ipSolution = m_ipPCatEntry as IPCatSolution;
					m_bUsesNetworkStorage = m_ipSolution.UsesNetworkStorage;
					m_strFileStoragePath = m_ipSolution.FileStoragePath;

					ICKBSpatialRefManager ipCKBSpatialRefManager = m_ipProductLibrary.FindComponentByName("CKBSpatialRefManager") as ICKBSpatialRefManager;
					// Discards pending spatial-reference changes before the wrapper is rebuilt
					// from the solution's stored reference.
					ipCKBSpatialRefManager.Cancel();

					// Cleared so that a solution without an AOI reference leaves no wrapper from
					// the constructor or an earlier call.
					m_ipSRWrapper = null;

					if (m_ipSolution.AOISpatialRef != null)
					{
						m_ipSRWrapper = new ProductSpatialReferenceEditWrapper();
						// When the parent entry is not editable, the edit wrapper is replaced by a
						// view wrapper.
						if (!PNTreeNodeUtils.IsEditable(m_ipParentEntry))
						{
							m_ipSRWrapper = new ProductSpatialReferenceViewWrapper();
						}

						(m_ipSRWrapper as ICDBWrapper).Initialize(m_ipSolution.AOISpatialRef);
                        
						if (m_ipProductLibrary != null)
						{
							m_ipSRWrapper.ProductLibrary = m_ipProductLibrary;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(GetType().Namespace, ex);
			}
        }
	}
}
