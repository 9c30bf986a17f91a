using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Editor;

using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Utils;

namespace ESRI.Reviewer.Desktop 
{
	/// <summary>
	/// Summary description for RevUnseletableDataCommand.
	/// </summary>
	[Guid("DC4DAEC1-FECB-4023-A39A-FE38B65F12C0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("ESRI.Reviewer.Desktop.RevAddUnselectableDataCommand")]
	
	[ComVisible(true) ]
	public class RevAddUnselectableDataCommand : BaseCommand 
	{
		#region COM Registration Function(s)
		[ComRegisterFunction()]
		public static void Reg( string regKey )
		{ 

			try		
			{
				// Registers the command in both the desktop and the controls command categories;
				// registration errors are ignored so installation does not fail.
				MxCommands.Register(regKey);
				ControlsCommands.Register(regKey);
			}
			catch (System.Exception)
			{
			}
            
        }

		[ComUnregisterFunction()]
		public static void Unreg( string regKey )
		{
			try
			{
				MxCommands.Unregister(regKey);
                ControlsCommands.Unregister(regKey);
            }
			catch (System.Exception)
			{
            }

        }
		#endregion

		#region Class Variables
	    private IHookHelper m_ipHookHelper = new HookHelperClass();
		#endregion

		#region Constructor
		public RevAddUnselectableDataCommand()
		{
			m_caption = ReviewerDesktopDotNet.AddDataCommandCaption;
			m_enabled = true;
			m_helpFile = "";
			m_helpID = 0;
			m_message = ReviewerDesktopDotNet.AddDataCommandMessage;
			m_name = ReviewerDesktopDotNet.AddDataCommandName;
			m_toolTip = ReviewerDesktopDotNet.AddDataCommandToolTip;
			m_category = ReviewerDesktopDotNet.AddDataCommandCategory;

            try
            {
                m_bitmap = new Bitmap(ReviewerDesktopDotNet.RevAddUnselectableDataCommand);

                if (m_bitmap != null)
                {
                    // The pixel at (1,1) is taken as the background colour and becomes transparent
                    // in the toolbar icon.
                    m_bitmap.MakeTransparent(m_bitmap.GetPixel(1, 1));
                }
            }
			catch (System.Exception)
			{
			}
		}
		#endregion

		#region Overridden Class Methods
		public override void OnClick()
		{
			base.OnClick ();

			//open Dialog
			object iDest = BrowseForFeatureClassAndLayer(IntPtr.Zero);
			// A new layer is created up front and is only used when a feature class, not a layer,
			// was chosen.
			IFeatureLayer ipFLayer = new FeatureLayerClass();
			if (iDest != null)
			{
				if(iDest is IFeatureLayer)
				{
					ipFLayer = iDest as IFeatureLayer;
				}
				else if (iDest is IFeatureClass)
				{
					IFeatureClass ipTmpFeatureClass = iDest as IFeatureClass;
					// A bare feature class gets a new layer named after its dataset.
					ipFLayer.FeatureClass = ipTmpFeatureClass;
					ipFLayer.Name = (ipTmpFeatureClass as IDataset).Name;

				}
				else
				{
					return;
				}
				// Every added layer, including an existing layer that was picked, is made
				// unselectable and 50 percent transparent so it acts as background.
				ipFLayer.Selectable = false;
				(ipFLayer as ILayerEffects).Transparency = 50;
				// The new layer goes on top, and the next step moves it to index LayerCount - 1,
				// the bottom.
				m_ipHookHelper.FocusMap.AddLayer(ipFLayer);

				// Move the Layer to the bottom of the display
				m_ipHookHelper.FocusMap.MoveLayer(ipFLayer, m_ipHookHelper.FocusMap.LayerCount - 1);

			}
		}

		// Called when the command is added to the toolbar
		public override void OnCreate(object hook)
		{ 
			m_ipHookHelper.Hook = hook;
		}
		#endregion

		#region Methodes
        /// <summary>
        /// Opens a Dialog in order to select a Featureclass or an already existing layer
        /// </summary>
        /// <param name="HWND"></param>
        /// <returns></returns>
	    private object BrowseForFeatureClassAndLayer(IntPtr HWND)
		{
			try
			{
				object iDest = null;

				//Setup filter
				ESRI.ArcGIS.Catalog.IGxObjectFilter ipFilter = new GxFilterDatasetsAndLayersClass();

				//Display the Type Dialog
				IGxDialog ipDlg;
				// HWND.ToInt32 truncates on 64-bit; a zero handle is passed here.
				ESRI.ArcGIS.Catalog.IGxObject ipdest = ESRI.Reviewer.Utils.Utilities.BrowseForObject(HWND.ToInt32(), "Select Feature", "Select", "", ipFilter, out ipDlg);

				//Get the Selected Value from Dialog and returen
				if(ipdest != null)
				{
					// IGXDataset is parent of IGxLayer, so we need to check for the children first
					if(ipdest is IGxLayer)
						iDest = (ipdest as IGxLayer).Layer;
					else
					{
						// Opens the catalog item's name to get the dataset; a workspace is
						// rejected below.
						IName ipName = null;
						ipName = ipdest.InternalObjectName;
						if(ipName != null)
						{
							iDest = ipName.Open();
							// do not allow workspace - we allow or just the feature class or the layer
							if(iDest is IWorkspace)
								iDest = null;
						}
					}
				}

				// Any failure in browsing or opening is returned as null, which OnClick treats as
				// a cancel.
				return iDest;
			}
			catch
			{
				// Returns null on any failure, the same as a cancel, so OnClick adds no layer.
				return null;
			}
        }
		#endregion

    }
}
