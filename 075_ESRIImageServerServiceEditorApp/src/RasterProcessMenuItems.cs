using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using Microsoft.VisualBasic;
using ESRI.ImageServer.GeneralUtility;


namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// Summary description for RasterProcessMenuItems.
	/// </summary>
    [Guid("5BFDE8F0-9283-3B07-86E9-FC2F64A0B7D4")]
	public class RasterProcessMenuItems : IMultiItem
	{
		/// <summary>
		/// The status ids
		/// </summary>
		public enum StatusID
		{
			Undefined = 0,
			OK = 0,
			UnableToGenerateSeamline = 0,
			InvalidMosaicManager = 0,
			UnableToDrawMosaic = 0,
		}

		public RasterProcessMenuItems()
		{
        }

		#region COM Registration Function(s)
        /// <summary>
        /// Registers the specified reg key.
        /// </summary>
        /// <param name="regKey">The reg key.</param>
		[ComRegisterFunction()]
		static public void Reg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
		}

        /// <summary>
        /// Uns the reg.
        /// </summary>
        /// <param name="regKey">The reg key.</param>
        [ComUnregisterFunction()]
		static public void Unreg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
		}
		#endregion

		#region Overridden Class Methods

		#region IMultiItem Members

		/// <summary>
		/// The caption
		/// </summary>
		public string Caption
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// The help context ID
		/// </summary>
		public int HelpContextID
		{
			get
			{
	            int helpID = default(int);
				return helpID;
			}
		}

		/// <summary>
		/// The help file
		/// </summary>
		public string HelpFile
		{
			get
			{
	            string helpFile = default(string);
				return helpFile;
			}
		}

		/// <summary>
		/// The item bitmap
		/// </summary>
        /// <param name="index">Index of command</param>
		public int get_ItemBitmap (int index)
		{
            int itemBMP = default(int);

            // Every index falls to the default branch, so every item gets bitmap 0.
            switch (index)
			{
				default:
					break;
			}
            return itemBMP;
		}

		/// <summary>
		/// The item caption
		/// </summary>
        /// <param name="index">Index of command</param>
		public string get_ItemCaption (int index)
		{
            string sCaption = default(string);

			// Only indexes 0 and 1 have captions; any other index returns null. The breaks after
			// each return are never reached.
			switch (index)
			{
				case 0:
					return General.ResourceTable.GetValue("RasterProcessMenu.Add.Caption");
					break;
				case 1:
					return General.ResourceTable.GetValue("RasterProcessMenu.Remove.Caption");
					break;
				default:
					break;
			}
			return sCaption;
		}

		/// <summary>
        /// Check if the item is checked
		/// </summary>
        /// <param name="index">Index of command</param>
		public bool get_ItemChecked (int index)
		{
            bool isChecked = default(bool);

			return isChecked;
		}

		/// <summary>
        /// Check if the item is enabled
		/// </summary>
        /// <param name="index">Index of command</param>
		public bool get_ItemEnabled (int index)
		{	
            // Every item is always disabled, so OnItemClick is not expected to be reached from the
            // menu.
            return false;
		}

		/// <summary>
		/// The message
		/// </summary>
		public string Message
		{
			get
			{
	            string msg = default(string);
				return msg;
			}
		}

		/// <summary>
		/// The name
		/// </summary>
		public string Name
		{
			get
			{
	            string name = default(string);
				return name;
			}
		}


        /// <summary>
        /// Raises the item click event.
        /// </summary>
        /// <param name="index">Index of command</param>
		public void OnItemClick (int index)
		{
			// Every index except -1 shows the same not-implemented message.
			switch (index)
			{
				case -1:
					break;
				case 0:
					Interaction.MsgBox("Function not implemented.", MsgBoxStyle.OkOnly, null);
					break;
				case 1:
					Interaction.MsgBox("Function not implemented.", MsgBoxStyle.OkOnly, null);
					break;
				default :
					Interaction.MsgBox("Function not implemented.", MsgBoxStyle.OkOnly, null);
					break;
			}
		}

        /// <summary>
        /// OnPopup event listener
        /// </summary>
        /// <param name="hook">The hook.</param>
		public int OnPopup (object hook)
		{
			// Two items, matching the two captions in get_ItemCaption.
			return (2);
		}

		#endregion

        #endregion
    }
}
