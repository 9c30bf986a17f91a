/*
 * Shows an image service definition in ArcMap as one composite layer. An inner group layer holds
 * the child layers and answers nearly every layer, legend, masking and identify call. AddService
 * opens the service through the workspace and adds a footprint shapefile layer, then seamline and
 * boundary layers. When the boundary has features, it also adds a hidden image-server preview
 * layer that reads the same service file. Draw records the drawn extent and, while the preview is
 * visible, sends that extent and the screen size to the preview's data source as its area of
 * interest. CacheOutputProperties takes a snapshot that UpdatePreview later compares against to
 * decide whether the preview must be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GeoDatabaseUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;

using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ISClient;
using ESRI.ImageServer.CommonControls;
using ESRI.ImageServer.ServiceEditor;
using IImageService = ESRI.ImageServer.ServiceEditor.IImageService;

namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// The fixed GUID names this class to COM. With ClassInterfaceType.None, COM clients reach it
	/// only through the interfaces listed below, not through a generated class interface.
	/// </summary>
	[Guid("7E345FC5-E560-3299-B53E-DDAED9D187F9")]
	[ComClass("7E345FC5-E560-3299-B53E-DDAED9D187F9")]
	[CLSCompliant(false)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ISDefLayer : PropertyStatusSupport, IGroupLayer, ICompositeLayer, IIdentify, IIdentify2, IGeoDataset, ILayerGeneralProperties, ILayerDrawingProperties, ILayerPosition, ILayerMasking, IPersistVariant, ILayerInfo, ILegendInfo, RemoveLayerOperation, IServiceGroupLayer
	{
		/// <summary>
		/// Backing counter for LayerId, shared by every instance.
		/// </summary>
		private static long myLayerId;

		/// <summary>
		/// Renderers read back by Load1 before AddService runs. When one is set, it replaces the
		/// default symbol of the footprint or boundary layer.
		/// </summary>
		private ISimpleRenderer myFootprintLayerSym;
		private ISimpleRenderer myBoundaryLayerSym;

		/// <summary>
		/// Child layers stay null until AddService and its helpers create them. RemoveService sets
		/// them back to null.
		/// </summary>
		private IFeatureLayer myFootPrintLayer;
		private IFeatureLayer myBoundaryLayer;
		private IFeatureLayer mySeamLineLayer;
		private ILayer myPreviewLayer;
		/// <summary>
		/// The property set and its IPersistStream view are the same COM object, cast once in the
		/// constructor.
		/// </summary>
		private IPropertySet myPropertyset;
		private IPersistStream myPersistsream;
		/// <summary>
		/// Concrete service set by AddService or SetImageService. The preview, caching and save
		/// code all read the service through this field.
		/// </summary>
		private ImageService myImageService;

		private IISDefImageService _myIISDefImageService;

		/// <summary>
		/// The setter moves the StatusProgressing handler from the old data source to the new one,
		/// so only the current source drives the progress bar. Assigning null unhooks the old
		/// handler without hooking a new one.
		/// </summary>
		private IISDefImageService myIISDefImageService
		{
			[DebuggerNonUserCode]
			get
			{
				return _myIISDefImageService;
			}
			// Synchronized makes the unhook, swap and hook run under a lock on this instance.
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if ((_myIISDefImageService != null))
				{
					_myIISDefImageService.StatusProgressing -= myIISDefImageService_StatusProgressing;
				}
				_myIISDefImageService = value;
				if ((_myIISDefImageService != null))
				{
					_myIISDefImageService.StatusProgressing += myIISDefImageService_StatusProgressing;
				}
			}
		}

		/// <summary>
		/// Inner group layer that owns the children. Most public members below just forward to it.
		/// </summary>
		private GroupLayerClass m_LayerContainer;
		/// <summary>
		/// Single legend group, returned for any index by get_LegendGroup.
		/// </summary>
		private ILegendGroup m_pLgndGrp;
		private ILegendClass m_pLgndCls;
		private bool myRequiresReload;
		private string myISDefServiceProperties;

		private string myFilePath;
		/// <summary>
		/// Path as passed to AddService, after a folder has been expanded to the service file.
		/// AddPreviewLayer receives this value.
		/// </summary>
		internal string myFullName;
		private bool myEditMode;
		private bool myPreviewLeaveOn;
		/// <summary>
		/// Last drawn extent. SetAoi turns it into the preview's area of interest. AddPreviewLayer
		/// replaces the object with the map extent, and StoreLastExtent overwrites its coordinates
		/// in place.
		/// </summary>
		internal IEnvelope myPreviousEnvelope;
		private IStatusBar myStatusbar;
		/// <summary>
		/// Fetched lazily from the status bar the first time a progress event arrives.
		/// </summary>
		private IStepProgressor myProgressor;

		/// <summary>
		/// Snapshot written by CacheOutputProperties and compared by UpdatePreview. The four extent
		/// doubles start at 0 until the first cache.
		/// </summary>
		private string myServicePrevDefaultClientProps;
		private string myServicePrevBands;
		private string myServicePrevColorSpace;
		private string myServicePrevPixelType;
		private string myServicePrevBitDepth;
		private double myServicePrevMaxXExtents;
		private double myServicePrevMinXExtents;
		private double myServicePrevMaxYExtents;
		private double myServicePrevMinYExtents;

		public bool InitializePreviewLayer { get; set; }
		/// <summary>
		/// Draw rewrites this on every draw while a preview layer exists, keeping the preview's
		/// visibility from that draw.
		/// </summary>
		public bool PreviousLayerVisibleState { get; set; }


		public ISDefLayer()
		{
			m_LayerContainer = new GroupLayerClass();
			m_pLgndGrp = new LegendGroupClass();
			m_pLgndCls = new LegendClassClass();

			myRequiresReload = false;
			myISDefServiceProperties = "";

			InitializePreviewLayer = false;
			PreviousLayerVisibleState = false;
			// Failures here show a message box instead of throwing, so the object is still built,
			// but myStatusbar may stay null.
			try
			{
				m_LayerContainer.Clear();
				myPropertyset = new PropertySetClass();
				myPersistsream = (IPersistStream)myPropertyset;

				// Fetches the application reference only if no earlier code has set it.
				if (General.ArcApp == null)
				{
					General.ArcApp = General.GetAppRef();
				}

				myPreviousEnvelope = new EnvelopeClass();
				myStatusbar = General.ArcApp.StatusBar;
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message.ToString(), MsgBoxStyle.OkOnly, null);
			}
		}

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Each read increments the shared counter before returning it, so the first read gives 1,
		/// the next 2, and so on.
		/// </summary>
		public static long LayerId
		{
			get
			{
				myLayerId += 1;
				return myLayerId;
			}
		}

		/// <summary>
		/// Remove this layer from the collection
		/// </summary>
		/// <returns>true if successful</returns>
		/// <remarks></remarks>
		public bool RemoveService()
		{
			// References are dropped only while the application's layer table still holds this
			// layer. After that, exactly one child, the last one, is deleted. For example, a group
			// holding 4 children loses index 3 and keeps 3.
			try
			{
				Status.Clear(this.GetType().ToString() + ".RemoveService");

				// clear out pointers to local variables
				if (General.GetApplication().GetIsDefLayers().Contains(this))
				{
					myFootPrintLayer = null;
					myBoundaryLayer = null;
					mySeamLineLayer = null;
					myImageService = null;
					myIISDefImageService = null;

					// The workspace's current service is cleared before the layer leaves the
					// application's table.
					General.GetApplication().GetWorkSpace().SetCurrentService(null);
					General.GetApplication().RemoveLayerFromTable(this);
				}

				if (Count > 0)
				{
					Delete(get_Layer(Count - 1));
				}

				return true;
			}
			catch (Exception ex)
			{
				Status.Append(26625L, String.Format(General.ResourceTable.GetValue("IsDefLayer.UnableToAddService"), myFilePath.ToString()), "", "");
				General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return false;
			}

		}

		/// <summary>
		/// Add a service to this layer object
		/// Sets the header properties of this layer
		/// </summary>
		/// <param name="ISDefLayerFile">full path of the service file or of the directory containing the service</param>
		/// <returns>true if successful</returns>
		/// <remarks></remarks>
		public bool AddService(string ISDefLayerFile)
		{
			// Starts empty so the catch block can still format its message when the failure comes
			// before the path is known.
			string SEwsFilePath = "";

			try
			{
				// check the license
				if (!General.GetApplication().CheckForLicence())
				{
					// A failed licence check returns false without reporting anything here.
					return false;
				}

				// A folder argument becomes that folder plus the service file name and extension
				// from ServiceFolderStructure, so the folder and the file it contains open the
				// same way.
				if (System.IO.Directory.Exists(ISDefLayerFile))
				{
					ISDefLayerFile = System.IO.Path.Combine(ISDefLayerFile, ESRI.ImageServer.ServiceEditor.ImageService.ServiceFolderStructure.ImageServiceFileName + ESRI.ImageServer.ServiceEditor.ImageService.ServiceFolderStructure.ImageServiceFileExt);
				}

				// lets see what this service has in store for us
				Status.Clear(this.GetType().ToString() + ".AddService");

				// instantiate the image service
				ServiceEditorWorkspace workspace = General.GetApplication().GetWorkSpace();
				// A null result means the workspace could not open the file. Its status is copied
				// in, led by this layer's own error, and reported.
				IImageService imageService = workspace.OpenService(ISDefLayerFile);
				if ((imageService == null))
				{
					Status.Append(((PropertyStatusSupport)workspace).Status);
					Status.Prepend(26625L, String.Format(General.ResourceTable.GetValue("IsDefLayer.UnableToAddService"), ISDefLayerFile), "", "");
					General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
					return false;
				}
				else
				{
					# region Add Footprint Layer
					// The workspace's current service is set before any child layer is built, and
					// set again with the concrete service near the end.
					workspace.SetCurrentService(imageService);

					// Add Footprint Layer
					//-------------------------------------------------------------
					ISpatialReference srs = imageService.GetServiceSrs();
					SEwsFilePath = imageService.FilePath;
					myFilePath = SEwsFilePath;
					// The footprint shapefile opens by folder plus base name. The layer's name is
					// then the folder holding the service file, for example a file in a folder
					// named Roads gives the name Roads.
					string FootPrintFileName = System.IO.Path.GetFileNameWithoutExtension(imageService.FootprintFilePath);
					string FootPrintFilePath = System.IO.Path.GetDirectoryName(imageService.FootprintFilePath);

					// A missing footprint file stops the add before any child layer exists.
					if (!System.IO.File.Exists(imageService.FootprintFilePath))
					{
						Status.Append(26625L, String.Format(General.ResourceTable.GetValue("ISDefLayer.UnableToLocateFootprint"), imageService.FootprintFilePath), "", "");
						General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
						return false;
					}

					// set the name
					this.Name = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(imageService.FilePath));
					// open the footprint layer
					IWorkspaceFactory pWorkspaceFactory = new ShapefileWorkspaceFactoryClass();
					IFeatureWorkspace pFeatureWorkspace = (IFeatureWorkspace)pWorkspaceFactory.OpenFromFile(FootPrintFilePath, 0);
					IFeatureClass pFeatureClass = pFeatureWorkspace.OpenFeatureClass(FootPrintFileName);
					IFeatureLayer pFeatureLayer = new FeatureLayerClass();
					pFeatureLayer.FeatureClass = pFeatureClass;

					// The reference is applied here only when present, but the assignment further
					// down sets it again unconditionally.
					if (((object)srs) != null)
					{
						pFeatureLayer.SpatialReference = srs;
					}

					pFeatureLayer.Name = "Footprint";

					// Default footprint symbol: a hollow fill with a red outline of width 2. It is
					// used only when Load1 restored no footprint renderer.
					IRgbColor rgbcolor = new RgbColorClass();
					// symbolize 
					rgbcolor.Red = 255;
					ISimpleFillSymbol fSym = new SimpleFillSymbolClass();
					fSym.Style = esriSimpleFillStyle.esriSFSHollow;
					fSym.Outline.Color = rgbcolor;
					fSym.Outline.Width = 2;

					ISimpleRenderer pSimpleRenderer = new SimpleRendererClass();
					pSimpleRenderer.Symbol = (ISymbol)fSym;

					if (myFootprintLayerSym == null)
					{
						((IGeoFeatureLayer)pFeatureLayer).Renderer = (IFeatureRenderer)pSimpleRenderer;
					}
					else
					{
						((IGeoFeatureLayer)pFeatureLayer).Renderer = (IFeatureRenderer)myFootprintLayerSym;
					}

					((FeatureLayerClass)pFeatureLayer).DataSourceName.NameString = imageService.FootprintFilePath;
					// The footprint child and the group both take the service's spatial reference.
					// The SpatialReference setter and the direct container assignment write the
					// same container property.
					pFeatureLayer.SpatialReference = imageService.GetServiceSrs();

					SpatialReference = imageService.GetServiceSrs();
					m_LayerContainer.ILayer_SpatialReference = imageService.GetServiceSrs();

					// The footprint is added first, so it is the first child. The seamline,
					// boundary and preview layers follow in that order when they are created.
					Add(pFeatureLayer);

					myFootPrintLayer = pFeatureLayer;

					// now try to attach the backing TPD to the Grid control for live editing
					if ((!General.AttachTpdToGridControl(myFootPrintLayer, ISDefLayerFile)))
					{
						Status.Append((IStatus)General.Status);
						General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Warning, false, true);
					}

					#endregion

					#region Add SeamLine Boundary Layers

					// Return values are ignored: each helper reports its own errors, and a missing
					// seamline or boundary file simply leaves that layer out.
					AddSeamLineLayer(imageService);
					AddBoundaryLayer(imageService);

					#endregion

					// Fallback for an empty folder name, such as a service file in a root
					// directory, uses the file name instead.
					if (string.IsNullOrEmpty(this.Name))
					{
						this.Name = System.IO.Path.GetFileName(imageService.FilePath);
					}

					// Default symbology replaces the symbols when either restored renderer is
					// missing, even if the other one was restored.
					if (myFootprintLayerSym == null | myBoundaryLayerSym == null)
					{
						Symbology symbology = new Symbology();
						symbology.SetDefaultSymbology(this, true, true, true);
					}

					// Back-reference read by AddPreviewLayer through a late-bound FootprintLayer
					// call.
					imageService.ServiceLayer = this;
					// Cast to the concrete class; a different implementation throws and ends in
					// the catch block.
					myImageService = (ImageService)imageService;

					General.GetApplication().GetWorkSpace().SetCurrentService(myImageService);

					//pass fulls name to the agsscript so that the old folder structure of file names works
					this.myFullName = ISDefLayerFile;

					EditMode = true;

					// add the preview
					// is there any data in the service
					if (this.BoundaryLayer != null)
					{
						// AddBoundaryLayer adds no layer for an empty boundary file, so a non-null
						// boundary normally already has features. A false return here comes after
						// the child layers have been added.
						IFeatureLayer pFeatureLayer2 = (IFeatureLayer)this.BoundaryLayer;
						if (pFeatureLayer2 == null)
						{
							return false;
						}
						IFeatureClass pFeatureClass2 = pFeatureLayer2.FeatureClass;
						if (pFeatureClass2 == null)
						{
							return false;
						}

						// no data, just a sample data, do not add it.
						if (pFeatureClass2.FeatureCount(null) > 0)
						{
							// The preview is built from the path passed in, not from myFilePath.
							// InitializePreview still connects through myFilePath.
							AddPreviewLayer(myFullName);
						}
					}

					// so we got it open
					return true;
				}
			}
			catch (Exception ex)
			{
				// The exception message goes into the status entry, unlike the earlier failures
				// that pass an empty detail.
				Status.Append(26625L, String.Format(General.ResourceTable.GetValue("IsDefLayer.UnableToAddService"), SEwsFilePath), "", ex.Message.ToString());
				General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return false;
			}
			finally
			{
				// Runs on every return and exception, so the status bar animation always stops.
				General.ShowStatusAnimation(General.ArcApp.StatusBar, false, "");
			}
		}

		/// <summary>
		/// given the aoi envelope, set the raster size passed in
		/// </summary>
		/// <param name="ImageServiceLayer"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private bool SetAoi(IImageServerLayer ImageServiceLayer)
		{
			// Returns false when the layer's data source is not an IISDefImageService or no map
			// document is available. Errors are only appended to Status, never reported to the
			// user.
			try
			{
				// attempt to set the AOI of the Image Service
				var pImageServiceLayer = ImageServiceLayer;

				if ((!(pImageServiceLayer.DataSource is IISDefImageService)))
				{
					return false;
				}
				// Assigning through the property moves the progress handler to this data source.
				myIISDefImageService = (IISDefImageService)pImageServiceLayer.DataSource;
				if ((myIISDefImageService == null))
				{
					return false;
				}
				// The data source gets a back-reference to this group layer.
				myIISDefImageService.ServiceGroupLayer = this;

				IMxDocument mxDocument = (IMxDocument)General.GetAppRef().Document;
				if ((mxDocument == null))
				{
					return false;
				}

				// Width and height come from the device frame in pixels, with Abs so the order of
				// the edges does not matter. For example, left 0, right 800, top 0, bottom 600
				// gives 800 by 600.
				tagRECT rc = mxDocument.ActiveView.ScreenDisplay.DisplayTransformation.get_DeviceFrame();
				long nWidth = Math.Abs(rc.right - rc.left);
				long nHeight = Math.Abs(rc.bottom - rc.top);

				// The area of interest is the polygon of the last stored extent, sized to the
				// current view in pixels.
				myIISDefImageService.SetAoi(ServiceEditor.ArcUtility.GeneratePolygon(myPreviousEnvelope), Convert.ToUInt32(nWidth), Convert.ToUInt32(nHeight));

				return true;
			}
			catch (Exception ex)
			{
				Status.Append(26879L, ex.Message.ToString(), "", "");
				return false;
			}
		}

		#region ISDefLayer Methods and Attributes
		public bool EditMode
		{
			get
			{
				return myEditMode;
			}
			set
			{
				myEditMode = value;
			}
		}

		public void Add(ILayer Layer)
		{
			m_LayerContainer.Add(Layer);
		}

		public IEnvelope AreaOfInterest
		{
			get
			{
				return m_LayerContainer.AreaOfInterest;
			}
		}

		public bool Cached
		{
			get
			{
				return m_LayerContainer.Cached;
			}
			set
			{
				m_LayerContainer.Cached = value;
			}
		}

		public void Clear()
		{
			m_LayerContainer.Clear();
		}

		public void Delete(ILayer Layer)
		{
			m_LayerContainer.Delete(Layer);
		}

		/// <summary>
		/// Writes the view's rotation angle into the service on every draw phase while a preview
		/// exists. A visible preview stores the extent and resets its area of interest only in the
		/// geography phase. A hidden preview stores the extent on every phase, so the area of
		/// interest is current when the preview is turned on. The children are drawn last in all
		/// cases.
		/// </summary>
		public void Draw(esriDrawPhase DrawPhase, IDisplay Display, ITrackCancel trackCancel)
		{
			// store the last extent state
			// update our preview properties
			if ((PreviewLayer != null))
			{
				// Store the View Rotation Angle for use in correct client display rotation in preview
				ImageService.SetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.DisplayRotationAngle, Conversions.ToString(Display.DisplayTransformation.Rotation));

				bool flagVisible = PreviewLayer.Visible;
				if (flagVisible)
				{
					// we need to store the last envelope and refresh myAOI
					if (DrawPhase == esriDrawPhase.esriDPGeography)
					{
						StoreLastExtent(Display.DisplayTransformation.FittedBounds);
						SetISLayerVisible(flagVisible);
					}
				}
				else
				{
					StoreLastExtent(Display.DisplayTransformation.FittedBounds);
				}

				// store state for transition out of visible state
				PreviousLayerVisibleState = flagVisible;
			}
			m_LayerContainer.Draw(DrawPhase, Display, trackCancel);
		}

		public bool Expanded
		{
			get
			{
				return m_LayerContainer.Expanded;
			}
			set
			{
				m_LayerContainer.Expanded = value;
			}
		}

		public double MaximumScale
		{
			get
			{
				return m_LayerContainer.MaximumScale;
			}
			set
			{
				m_LayerContainer.MaximumScale = value;
			}
		}

		public double MinimumScale
		{
			get
			{
				return m_LayerContainer.MinimumScale;
			}
			set
			{
				m_LayerContainer.MinimumScale = value;
			}
		}

		public string Name
		{
			get
			{
				return m_LayerContainer.Name;
			}
			set
			{
				m_LayerContainer.Name = value;
			}
		}

		public bool ShowTips
		{
			get
			{
				return m_LayerContainer.ShowTips;
			}
			set
			{
				m_LayerContainer.ShowTips = value;
			}
		}

		public ISpatialReference SpatialReference
		{
			set
			{
				m_LayerContainer.ILayer_SpatialReference = value;
			}
		}

		public int SupportedDrawPhases
		{
			get
			{
				return 7;
			}
		}

		public string get_TipText(double x, double y, double Tolerance)
		{
			return m_LayerContainer.get_TipText(x, y, Tolerance);
		}

		public bool Valid
		{
			get
			{
				return m_LayerContainer.Valid;
			}
		}

		public bool Visible
		{
			get
			{
				return m_LayerContainer.Visible;
			}
			set
			{
				m_LayerContainer.Visible = value;
			}
		}

		/// <summary>
		/// The members ending in 1 or 2 forward to the matching primary members, so both names
		/// always give the same result.
		/// </summary>
		public IEnvelope AreaOfInterest1
		{
			get
			{
				return AreaOfInterest;
			}
		}

		public bool Cached1
		{
			get
			{
				return Cached;
			}
			set
			{
				Cached = value;
			}
		}

		public void Draw1(esriDrawPhase DrawPhase, IDisplay Display, ITrackCancel trackCancel)
		{
			Draw(DrawPhase, Display, trackCancel);
		}

		public double MaximumScale1
		{
			get
			{
				return MaximumScale;
			}
			set
			{
				MaximumScale = value;
			}
		}

		public double MinimumScale1
		{
			get
			{
				return MinimumScale;
			}
			set
			{
				MinimumScale = value;
			}
		}

		public string Name1
		{
			get
			{
				return Name;
			}
			set
			{
				Name = value;
			}
		}

		public bool ShowTips1
		{
			get
			{
				return ShowTips;
			}
			set
			{
				ShowTips = value;
			}
		}

		public ISpatialReference SpatialReference1
		{
			set
			{
				this.SpatialReference = value;
			}
		}

		public int SupportedDrawPhases1
		{
			get
			{
				return SupportedDrawPhases;
			}
		}

		public string get_TipText1(double x, double y, double Tolerance)
		{
			return get_TipText(x, y, Tolerance);
		}

		public bool Valid1
		{
			get
			{
				return Valid;
			}
		}

		public bool Visible1
		{
			get
			{
				return Visible;
			}
			set
			{
				Visible = value;
			}
		}

		public IArray Identify(IGeometry pGeom)
		{
			return m_LayerContainer.Identify(pGeom);
		}

		public int Count
		{
			get
			{
				return m_LayerContainer.Count;
			}
		}

		public ILayer get_Layer(int Index)
		{
			return m_LayerContainer.get_Layer(Index);
		}

		public IArray Identify1(IGeometry pGeom, ITrackCancel pTrackCancel)
		{
			return Identify(pGeom);
		}

		/// <summary>
		/// The cancel tracker is not passed on; identification goes to the group layer without it.
		/// </summary>
		IArray IIdentify2.Identify(IGeometry pGeom, ITrackCancel pTrackCancel)
		{
			return Identify1(pGeom, pTrackCancel);
		}

		public double Scale
		{
			set
			{
				m_LayerContainer.Scale = value;
			}
		}

		public IEnvelope Extent
		{
			get
			{
				return m_LayerContainer.Extent;
			}
		}

		/// <summary>
		/// Reports the service's spatial reference, not the group's, and null before a service is
		/// set. IGeoDataset.SpatialReference reads this value.
		/// </summary>
		public ISpatialReference SpatialReference2
		{
			get
			{
				if ((this.ImageService != null))
				{
					return ImageService.GetServiceSrs();
				}
				else
				{
					return null;
				}
			}
		}

		ISpatialReference IGeoDataset.SpatialReference
		{
			get
			{
				return SpatialReference2;
			}
		}

		public double LastMaximumScale
		{
			get
			{
				return m_LayerContainer.LastMaximumScale;
			}
		}

		public double LastMinimumScale
		{
			get
			{
				return m_LayerContainer.LastMinimumScale;
			}
		}

		public string LayerDescription
		{
			get
			{
				return m_LayerContainer.LayerDescription;
			}
			set
			{
				m_LayerContainer.LayerDescription = "This is an ESRI Image Server - Service Definition";
			}
		}

		public bool DrawingPropsDirty
		{
			get
			{
				return m_LayerContainer.DrawingPropsDirty;
			}
			set
			{
				m_LayerContainer.DrawingPropsDirty = value;
			}
		}

		public double LayerWeight
		{
			get
			{
				return m_LayerContainer.LayerWeight;
			}
			set
			{
				m_LayerContainer.LayerWeight = value;
			}
		}

		public void ClearMasking(ILayer Layer)
		{
			m_LayerContainer.ClearMasking(Layer);
		}

		public ISet MaskedLayers
		{
			get
			{
				return m_LayerContainer.MaskedLayers;
			}
		}

		public ISet get_MaskingLayers(ILayer Layer)
		{
			return m_LayerContainer.get_MaskingLayers(Layer);
		}

		public void set_MaskingLayers(ILayer Layer, ISet Value)
		{
			m_LayerContainer.set_MaskingLayers(Layer, Value);
		}

		public bool UseMasking
		{
			get
			{
				return m_LayerContainer.UseMasking;
			}
			set
			{
				m_LayerContainer.UseMasking = value;
			}
		}

		public int LargeImage
		{
			get
			{
				// return the id of the base bitmap
				return 0;
			}
		}

		public int LargeSelectedImage
		{
			get
			{
				// return the id of the selected base bitmap
				return 0;
			}
		}

		/// <summary>
		/// Returns 0 when the assembly has no manifest resources. Otherwise it loads the embedded
		/// bitmap and returns its GDI handle as an int.
		/// </summary>
		public int SmallImage
		{
			get
			{
				// return the id of the small base bitmap
				string[] resNames = this.GetType().Assembly.GetManifestResourceNames();
				if (resNames.GetLength(0) > 0)
				{
					Bitmap smallImage = new Bitmap(this.GetType().Assembly.GetManifestResourceStream("ESRI.ImageServer.ServiceEditorApp.IS_AddRaster.bmp"));
					return smallImage.GetHbitmap().ToInt32();
				}
				else
				{
					int intProj = 0;
					return intProj;
				}
			}
		}

		public int SmallSelectedImage
		{
			get
			{
				// return the id of the selected base bitmap
				return 0;
			}
		}

		/// <summary>
		/// A new UID carrying the same fixed string is built on every read.
		/// </summary>
		public UID ID
		{
			get
			{
				// return the id of this layer
				UID uniqueID = new UIDClass();
				uniqueID.Value = "ESRI.ImageServer.ServiceEditorApp.ISDefLayer";

				return uniqueID;
			}
		}

		/// <summary>
		/// Reads the three values in the order Save1 writes them: path, footprint renderer,
		/// boundary renderer. The renderers are stored before AddService so its symbol choices can
		/// use them. The service is reopened only when the trimmed path names an existing file. Any
		/// exception is swallowed, leaving the layer without children.
		/// </summary>
		public void Load1(IVariantStream Stream)
		{
			try
			{
				General.LoadResourceTable();
				string filePath = Conversions.ToString(Stream.Read());
				myFootprintLayerSym = ((ISimpleRenderer)Stream.Read());
				myBoundaryLayerSym = ((ISimpleRenderer)Stream.Read());

				if (filePath.Trim() != "" && System.IO.File.Exists(filePath.Trim()))
				{
					if (AddService(filePath))
					{
						EditMode = true;
					}
				}
			}
			catch (Exception ex)
			{
			}
		}

		void IPersistVariant.Load(IVariantStream Stream)
		{
			Load1(Stream);
		}

		/// <summary>
		/// Writes the service path and the footprint renderer, then the boundary renderer or null
		/// when no boundary layer exists. Exceptions are swallowed, so a failed save writes nothing
		/// further.
		/// </summary>
		public void Save1(IVariantStream Stream)
		{
			try
			{
				// passes the save
				Stream.Write(ImageService.FilePath);
				Stream.Write(((IGeoFeatureLayer)myFootPrintLayer).Renderer);
				Stream.Write(myBoundaryLayer != null ? ((IGeoFeatureLayer)myBoundaryLayer).Renderer : null);
			}
			catch (Exception ex)
			{
			}
		}

		void IPersistVariant.Save(IVariantStream Stream)
		{
			Save1(Stream);
		}

		/// <summary>
		/// The index is ignored because LegendGroupCount is always 1.
		/// </summary>
		public ILegendGroup get_LegendGroup(int Index)
		{
			// return the legend group object containing the info and pointer to the symbol and set it by default to visible
			return m_pLgndGrp;
		}

		public int LegendGroupCount
		{
			get
			{
				// return the number of group of symbols
				return 1;
			}
		}

		public ILegendItem LegendItem
		{
			get
			{
				// return the item in the table of content that represents this class
				ILegendItem myLegendItem = default(ILegendItem);

				// Always null: the default of an interface type.
				return myLegendItem;
			}
		}

		public bool SymbolsAreGraduated
		{
			get
			{
				return false;
			}
			set
			{
			}
		}
		#endregion

		#region ISDefLayer Extended Members

		public ILayer FootprintLayer
		{
			get
			{
				return myFootPrintLayer;
			}
		}

		public IImageService ImageService
		{
			get
			{
				return myImageService;
			}
		}

		/// <summary>
		/// Always returns null. Only the service reference changes; no child layer is touched.
		/// </summary>
		public object SetImageService(IImageService theImageService)
		{
			// this is where forms calls the object to return a pointer to the current servicebecause as soon as 
			//he first form is deactivated(exits), the pointer to the ImageService object is nulled
			myImageService = (ImageService)theImageService;
			return null;
		}

		public ILayer PreviewLayer
		{
			get
			{
				return myPreviewLayer;
			}
		}

		public ILayer SeamlineLayer
		{
			get
			{
				return mySeamLineLayer;
			}
		}

		public ILayer BoundaryLayer
		{
			get
			{
				return myBoundaryLayer;
			}
		}

		public bool RequiresReload
		{
			get
			{
				return myRequiresReload;
			}
			set
			{
				myRequiresReload = value;
			}
		}

		/// <summary>
		/// add the seamline layer 
		/// </summary>
		/// <param name="ImageService"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool AddSeamLineLayer(IImageService ImageService)
		{
			// add the seamline layer
			string errHandler = this.GetType().ToString() + ".AddSeamLineLayer";
			// Returns false without reporting when the service is null, a seamline layer already
			// exists, or the seamline file is missing. A new seamline layer is added hidden, named
			// Seamline, and then gets the SeamLine symbology document.
			try
			{
				Status.Clear();

				if (ImageService == null || mySeamLineLayer != null)
				{
					return false;
				}

				if (!System.IO.File.Exists(ImageService.SeamlineFilePath))
				{
					return false;
				}

				string FootPrintFileName;
				string FootPrintFilePath;

				ISpatialReference srs = ImageService.GetServiceSrs();
				FootPrintFileName = System.IO.Path.GetFileNameWithoutExtension(ImageService.SeamlineFilePath);
				FootPrintFilePath = System.IO.Path.GetDirectoryName(ImageService.SeamlineFilePath);

				// open the seamline layer
				IWorkspaceFactory pWorkspaceFactory = new ShapefileWorkspaceFactoryClass();
				IFeatureWorkspace pFeatureWorkspace = (IFeatureWorkspace)pWorkspaceFactory.OpenFromFile(FootPrintFilePath, 0);
				IFeatureClass pFeatureClass = pFeatureWorkspace.OpenFeatureClass(FootPrintFileName);

				IFeatureLayer pFeatureLayer = new FeatureLayerClass();
				pFeatureLayer.FeatureClass = pFeatureClass;

				if ((srs != null))
				{
					pFeatureLayer.SpatialReference = srs;
				}

				((FeatureLayerClass)pFeatureLayer).DataSourceName.NameString = ImageService.SeamlineFilePath;
				pFeatureLayer.Visible = false;
				pFeatureLayer.Name = "Seamline";
				pFeatureLayer.SpatialReference = ImageService.GetServiceSrs();
				this.Add(pFeatureLayer);
				// The field is set only after the add, so a failure inside Add leaves it null and
				// a later call can try again.
				mySeamLineLayer = pFeatureLayer;

				// symbolize
				Symbology symbol = new Symbology();
				symbol.LoadSymbologyDocument("SeamLine");
				symbol.ApplySymbology(mySeamLineLayer);

				return true;
			}
			catch (Exception ex)
			{
				Status.Append(26630L, General.ResourceTable.GetValue("ISDefLayer.UnableToAddSeamlineLayer"), errHandler, ex.Message.ToString());
				General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return false;
			}
		}

		/// <summary>
		/// add the boundary layer
		/// </summary>
		/// <param name="ImageService"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool AddBoundaryLayer(IImageService ImageService)
		{
			// add the boundary layer
			string errHandler = this.GetType().ToString() + ".AddBoundaryLayer";
			// Follows the seamline steps, but refuses a boundary file with no features. In that
			// case BoundaryLayer stays null and AddService adds no preview. A restored renderer is
			// used when present; otherwise the Boundary symbology document is applied.
			try
			{
				if (ImageService == null)
				{
					return false;
				}
				Status.Clear();

				if (myBoundaryLayer != null)
				{
					return false;
				}

				if (!System.IO.File.Exists(ImageService.BoundaryFilePath))
				{
					return false;
				}

				string FootPrintFileName;
				string FootPrintFilePath;

				ISpatialReference srs = ImageService.GetServiceSrs();
				FootPrintFileName = System.IO.Path.GetFileNameWithoutExtension(ImageService.BoundaryFilePath);
				FootPrintFilePath = System.IO.Path.GetDirectoryName(ImageService.BoundaryFilePath);

				// open the boundary layer
				IWorkspaceFactory pWorkspaceFactory = new ShapefileWorkspaceFactoryClass();
				IFeatureWorkspace pFeatureWorkspace = (IFeatureWorkspace)pWorkspaceFactory.OpenFromFile(FootPrintFilePath, 0);
				IFeatureClass pFeatureClass = pFeatureWorkspace.OpenFeatureClass(FootPrintFileName);

				IFeatureLayer pFeatureLayer = new FeatureLayerClass();
				pFeatureLayer.FeatureClass = pFeatureClass;
				pFeatureLayer.Visible = false;

				if ((srs != null))
				{
					pFeatureLayer.SpatialReference = srs;
				}

				ESRI.ArcGIS.Geodatabase.IFeatureClass ifeaturecalss = pFeatureLayer.FeatureClass;
				IQueryFilter qryfilter2 = new QueryFilterClass();
				// An empty where clause counts every feature.
				qryfilter2.WhereClause = "";

				if (ifeaturecalss.FeatureCount(qryfilter2) == 0) // If there is no features then do not add the Boundary layer
				{
					return false;
				}

				pFeatureLayer.Name = "Boundary";

				if (myBoundaryLayerSym != null)
				{
					((IGeoFeatureLayer)pFeatureLayer).Renderer = (IFeatureRenderer)myBoundaryLayerSym;
				}

				((FeatureLayerClass)pFeatureLayer).DataSourceName.NameString = ImageService.BoundaryFilePath;
				pFeatureLayer.SpatialReference = ImageService.GetServiceSrs();
				this.Add(pFeatureLayer);
				myBoundaryLayer = pFeatureLayer;

				//symbolize
				if (myBoundaryLayerSym == null)
				{
					Symbology symbol = new Symbology();
					symbol.LoadSymbologyDocument("Boundary");
					symbol.ApplySymbology(myBoundaryLayer);
				}

				return true;
			}
			catch (Exception ex)
			{
				Status.Append(26631L, General.ResourceTable.GetValue("ISDefLayer.UnableToAddBoundaryLayer"), errHandler, ex.Message.ToString());
				General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return false;
			}
		}

		/// <summary>
		/// add the preview layer via the boundary file
		/// </summary>
		/// <param name="ISDefLayerFile"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool AddPreviewLayer(string ISDefLayerFile)
		{
			// add the image server layer
			string errHandler = this.GetType().ToString() + ".AddPreviewLayer";
			// Needs the service set and at least one footprint feature. The initial area of
			// interest is the current map extent when one is available. The new preview is added
			// hidden. The table of contents and the view refresh only when the host is an
			// IMxApplication.
			try
			{
				if (myImageService == null)
				{
					return false;
				}

				Status.Clear(errHandler);

				// ServiceLayer was set to this layer in AddService, so the late-bound call
				// normally returns myFootPrintLayer.
				IFeatureLayer pServiceLayer = (IFeatureLayer)NewLateBinding.LateGet(myImageService.ServiceLayer, null, "FootprintLayer", new object[] {}, null, null, null);
				if (pServiceLayer == null)
				{
					return false;
				}
				IFeatureClass pFeatureClass = pServiceLayer.FeatureClass;
				if (pFeatureClass == null)
				{
					return false;
				}


				// there is no data available for this image service
				if (pFeatureClass.FeatureCount(null) == 0)
				{
					return false;
				}


				// check the existing extent
				if (General.GetMapExtent() != null)
				{
					myPreviousEnvelope = General.GetMapExtent();
				}

				ILayer imageServiceLayerObj = new ImageServerLayerClass();
				if ((imageServiceLayerObj as ESRI.ArcGIS.Carto.IImageServerLayer) is IImageServerLayer)
				{
					// InitializePreview connects the new layer to the service before it joins the
					// group.
					if (!InitializePreview((ImageServerLayer)imageServiceLayerObj, false))
					{
						return false;
					}
				}


				// add the preview
				Add(imageServiceLayerObj);
				// hide it by default
				imageServiceLayerObj.Visible = false;
				// InitializePreview has already set this field to the same layer.
				myPreviewLayer = imageServiceLayerObj;


				// refresh the layer
				if (General.GetAppRef() is IMxApplication)
				{
					IMxDocument pMapDocument = (IMxDocument)General.GetAppRef().Document;
					if (pMapDocument != null)
					{
						pMapDocument.get_ContentsView(0).Refresh(this);
						if (pMapDocument.ActiveView != null)
						{
							pMapDocument.ActiveView.Refresh();
						}
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				Status.Append(26629L, General.ResourceTable.GetValue("ISDefLayer.UnableToAddImageServiceLayer"), errHandler, ex.Message.ToString());
				General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return false;
			}
		}

		/// <summary>
		/// store the last envelope
		/// </summary>
		/// <param name="extent"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private bool StoreLastExtent(IEnvelope extent)
		{
			// Copies the four coordinates and the spatial reference into the envelope already
			// held, so later changes to the passed object do not reach the stored extent. Errors
			// are swallowed.
			try
			{
				myPreviousEnvelope.PutCoords(extent.XMin, extent.YMin, extent.XMax, extent.YMax);
				myPreviousEnvelope.SpatialReference = extent.SpatialReference;
			}
			catch (Exception ex)
			{
			}
			return default(bool);
		}

		/// <summary>
		/// set the layer visible state
		/// </summary>
		/// <param name="flag"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private bool SetISLayerVisible(bool flag)
		{
			// Resets the preview's area of interest to the stored extent and refreshes this layer
			// in the table of contents. It does nothing but return true when there is no
			// image-server preview. Only SystemException is caught, and it is shown in a message
			// box.
			string errHandler = this.GetType().ToString() + ".SetISLayerVisible";
			try
			{
				Status.Clear(errHandler);

				var pLayer = this;
				if (pLayer == null)
				{
					return false;
				}

				if (pLayer.PreviewLayer is ESRI.ArcGIS.Carto.IImageServerLayer)
				{
					// the cast operation is different in version 9.2 vs 9.3 so need to check this version it for stability
					var pImageServerLayer = (ImageServerLayer)pLayer.PreviewLayer;
					if (pImageServerLayer == null)
					{
						return false;
					}

					// reset AOI
					SetAoi(pImageServerLayer);

					// refresh the table of contents
					IMxDocument pMxDoc = (IMxDocument)General.ArcApp.Document;
					pMxDoc.get_ContentsView(0).Refresh(pLayer);
				}

				return true;
			}
			catch (SystemException ex)
			{
				Interaction.MsgBox(ex.Message.ToString(), MsgBoxStyle.OkOnly, null);
				return false;
			}
		}

		/// <summary>
		/// for reuse, pass a new ImageServerLayer - used by preview layer viewport resize
		/// </summary>
		/// <param name="imageServiceLayer"></param>
		/// <param name="visible"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private bool InitializePreview(ImageServerLayer imageServiceLayer, bool visible)
		{
			try
			{
				string errHandler = this.GetType().ToString() + ".InitializePreview";
				Status.Clear(errHandler);

				if (imageServiceLayer == null)
				{
					return false;
				}

				General.InitializeDocWindow();

				if ((myIISDefImageService != null))
				{
					myIISDefImageService.Close();
					myIISDefImageService = null;
				}

				((IImageServerLayer)imageServiceLayer).Initialize("ISDef://" + myFilePath);
				SetAoi(imageServiceLayer);
				((IImageServerLayer)imageServiceLayer).Visible = visible;
				((IImageServerLayer)imageServiceLayer).Name = "Preview";

				myPreviewLayer = imageServiceLayer;
				return true;
			}
			catch (Exception ex)
			{
				Status.Append(26628L, General.ResourceTable.GetValue("ISDefLayer.UnableToInitImageServiceLayer"), "", ex.Message.ToString());
				General.ReportStatus((Status)Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Error, true, true);
				return false;
			}
		}

		/// <summary>
		/// if the properties have been changed then update the preview
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool UpdatePreview()
		{
			// Compares the current service properties with the snapshot from CacheOutputProperties
			// and reconnects the preview when any differ. Any exception returns false without a
			// report.
			ImageServerLayer pImageServerLayer;
			try
			{
				if (myPreviewLayer == null)
				{
					return false;
				}

				pImageServerLayer = (ImageServerLayer)myPreviewLayer;
				if (pImageServerLayer == null)
				{
					return false;
				}

				// flag if we need to initialize the preview
				bool flagReloadPreview = false;

				// Each string check runs only when its cached value is non-blank, and compares
				// case-insensitively. A changed client property replaces the preview with a fresh
				// layer that keeps the old name and visibility.
				if (!(myServicePrevDefaultClientProps == null) && myServicePrevDefaultClientProps.Trim().Length > 0 && string.Compare(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.DefaultClientProperties), myServicePrevDefaultClientProps, true) != 0)
				{
					// The outputUploadProperties have changed we need reload the preview, and reset all the rendering rules (as we're reloading them)
					flagReloadPreview = true;
					//9.3 hack - for some reason the preview layer will not acture any of the clinet property changes (Set on the doc) until the preview is deleted and readded
					this.Delete(myPreviewLayer);
					// The fresh layer is left unconnected here; because the reload flag is set,
					// InitializePreview connects it further down.
					pImageServerLayer = new ImageServerLayerClass();
					((IImageServerLayer)pImageServerLayer).Name = myPreviewLayer.Name;
					((IImageServerLayer)pImageServerLayer).Visible = myPreviewLayer.Visible;
					myPreviewLayer = pImageServerLayer;
					this.Add(myPreviewLayer);
				}

				if (!(myServicePrevBands == null) && myServicePrevBands.Trim().Length > 0 && string.Compare(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServiceNBands), myServicePrevBands, true) != 0)
				{
					// The Service Bands changed
					flagReloadPreview = true;
				}
				if (!(myServicePrevColorSpace == null) && myServicePrevColorSpace.Trim().Length > 0 && string.Compare(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServiceColorSpace), myServicePrevColorSpace, true) != 0)
				{
					// The Service color space changed
					flagReloadPreview = true;
				}
				if (!(myServicePrevPixelType == null) && myServicePrevPixelType.Trim().Length > 0 && string.Compare(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServicePixelType), myServicePrevPixelType, true) != 0)
				{
					// The Service Pixel type changed
					flagReloadPreview = true;
				}
				if (!(myServicePrevBitDepth == null) && myServicePrevBitDepth.Trim().Length > 0 && string.Compare(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServiceBitDepth), myServicePrevBitDepth, true) != 0)
				{
					// The Service Bit depth type changed
					flagReloadPreview = true;
				}

				// Extents are compared as exact doubles. For example, a cached XMax of 100.5
				// against a current 100.5 keeps the preview, while a current 101 forces a reload.
				if (StringUtility.ToDoubleFromEnglishLocale(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.GeographicEnvelopeXMax), 0) != myServicePrevMaxXExtents)
				{
					flagReloadPreview = true;
				}
				if (StringUtility.ToDoubleFromEnglishLocale(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.GeographicEnvelopeXMin), 0) != myServicePrevMinXExtents)
				{
					flagReloadPreview = true;
				}
				if (StringUtility.ToDoubleFromEnglishLocale(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.GeographicEnvelopeYMax), 0) != myServicePrevMaxYExtents)
				{
					flagReloadPreview = true;
				}
				if (StringUtility.ToDoubleFromEnglishLocale(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.GeographicEnvelopeYMin), 0) != myServicePrevMinYExtents)
				{
					flagReloadPreview = true;
				}

				// Reconnects with the preview's current visibility, so a hidden preview stays
				// hidden.
				if ((flagReloadPreview))
				{
					// reinitialize the preview and keep the visible state
					InitializePreview(pImageServerLayer, ((IImageServerLayer)pImageServerLayer).Visible);

					// refresh view - 0 = ESRIARCFRAMEWORKLib.esriViewDataFrame - Show the data view(maps) on the ArcMap TOC
					IMxDocument pMapDoc = (IMxDocument)General.ArcApp.Document;
					pMapDoc.get_ContentsView(0).Refresh(this);
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// cache the out properties since we use it to determine the differences when we go to preview again
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public object CacheOutputProperties()
		{
			// Captures the values UpdatePreview compares against. It returns null in every case,
			// returns early when no service is set, and swallows errors, which can leave part of
			// the snapshot from an earlier call.
			try
			{
				if (myImageService == null)
				{
					return null;
				}

				myServicePrevDefaultClientProps = myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.DefaultClientProperties);
				myServicePrevBands = myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServiceNBands);
				myServicePrevColorSpace = myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServiceColorSpace);
				myServicePrevPixelType = myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServicePixelType);
				myServicePrevBitDepth = myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.ServiceBitDepth);

				myServicePrevMaxXExtents = StringUtility.ToDoubleFromEnglishLocale(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.GeographicEnvelopeXMax), 0);
				myServicePrevMinXExtents = StringUtility.ToDoubleFromEnglishLocale(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.GeographicEnvelopeXMin), 0);
				myServicePrevMaxYExtents = StringUtility.ToDoubleFromEnglishLocale(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.GeographicEnvelopeYMax), 0);
				myServicePrevMinYExtents = StringUtility.ToDoubleFromEnglishLocale(myImageService.GetServiceProperty(ESRI.ImageServer.ServiceEditor.ImageService.ServiceProperty.GeographicEnvelopeYMin), 0);
			}
			catch (Exception ex)
			{
			}
			return null;
		}

		public bool PreviewLeaveOn
		{
			get
			{
				return true;
			}
			set
			{
				myPreviewLeaveOn = value;
			}
		}

		#endregion

		/// <summary>
		/// Handles progress events from the preview's data source. Every event's text goes to the
		/// logging form. A result of -1 or 1 also logs the full status and reports it as
		/// information.
		/// </summary>
		private void myIISDefImageService_StatusProgressing(object sender, ProcessProgressEventArgs e)
		{
			try
			{
				// The progressor is fetched once and then reused. Without a status bar, events are
				// ignored after the null check below.
				if ((myProgressor == null && myStatusbar != null))
				{
					myProgressor = myStatusbar.ProgressBar;
				}

				if ((myProgressor == null))
				{
					return;
				}

				General.LoggingForm.SetText(e.ProgressText);

				if (e.Result == -1 | e.Result == 1) // -1 or 1
				{
					// add the non-verbose but also not truncated
					General.LoggingForm.SetText(e.Status.ToTextString());
					// final report to the user
					General.ReportStatus(((Status)e.Status), General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Info, false, true);
				}

				if (e.ProgressValue == 0)
				{
					myProgressor.Position = 0;
				}
				else if (e.ProgressValue > 0)
				{
					// A positive value sets the position to one less than the value, then Step
					// advances it; for example, 40 sets position 39 and steps.
					myProgressor.Position = Convert.ToInt32(e.ProgressValue) - 1;
					myProgressor.Show();
					myProgressor.Step();
				}

				// At 100 the bar is set to 100, stepped and hidden. This comes after the branch
				// above has already handled the same event.
				if (Convert.ToInt32(e.ProgressValue) == 100)
				{
					myProgressor.Position = 100;
					myProgressor.Step();
					myProgressor.Hide();
				}
			}
			catch (Exception ex)
			{
				// this is called from multiple threads
				if ((myProgressor != null))
				{
					// On any failure the bar is hidden so it does not stay on screen.
					myStatusbar.ProgressBar.Hide();
				}
			}
		}

		#region RemoveLayerOperation Members

		/// <summary>
		/// The undo/redo members do nothing: both flags are false, MenuString is null, and Do, Redo
		/// and Undo are empty.
		/// </summary>
		public bool CanRedo
		{
			get
			{
				bool result = default(bool);
				return result;
			}
		}

		public bool CanUndo
		{
			get
			{
				bool result = default(bool);
				return result;
			}
		}

		public void Do()
		{
		}

		public string MenuString
		{
			get
			{
				string result = default(string);
				return result;
			}
		}

		public void Redo()
		{
		}

		public void Undo()
		{
		}
		#endregion
	}
}
