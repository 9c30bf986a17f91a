/*
 * Supplies one dynamic menu entry, at index 0, that starts new image service creation. ArcMap asks
 * OnPopup for the item count, then queries caption, bitmap, enabled and checked state by index.
 * OnItemClick at index 0 builds a NewService command and runs its OnClick. Other indexes get the
 * same caption, no bitmap and a disabled state.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
using Microsoft.VisualBasic;

namespace ESRI.ImageServer.ServiceEditorApp
{
	/// <summary>
	/// Summary description for ImageServiceMenuItems.
	/// </summary>
	[Guid("97864B02-1780-3604-A1F2-F7DC175AFB21")]
	public class ImageServiceMenuItems : IMultiItem
	{
        /// <summary>
        /// Explicit interface members forward to the public get_ methods, so both return the same
        /// values.
        /// </summary>
        string IMultiItem.Caption { get { return get_Caption(); } }
        int IMultiItem.HelpContextID { get { return get_HelpContextID(); } }
        string IMultiItem.HelpFile { get { return get_HelpFile(); } }
        string IMultiItem.Message { get { return get_Message(); } }
        string IMultiItem.Name { get { return get_Name(); } }

		//	IMultiItem Members
		[ComRegisterFunction()]
		public static void Reg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
		}

        #region Private Methods

        [ComUnregisterFunction()]
        public static void Unreg(string regKey) 
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
        }

        #endregion Private Methods

        #region Overridden Class Methods

        public string get_Caption() 
        {
            return "ImageServiceMenuItems";
		}
		public int get_HelpContextID() 
        {
            int system_default_HelpContextID = 0;
            return system_default_HelpContextID;
		}
		public string get_HelpFile() 
        {
			return "";
		}
		/// <summary>
		/// For index 0, the icon is loaded from the manifest, the colour of its top-left pixel is
		/// made transparent, and a GDI bitmap handle is returned as an int. Every other index
		/// returns 0, meaning no bitmap.
		/// </summary>
		public int	get_ItemBitmap(int index) 
        {
            //The index is 0 based
            int bitmap = 0;
		    switch (index) 
			{
				case 0:

                    // Manual bitmap creation
                    string[] res = GetType().Assembly.GetManifestResourceNames();
                    if (res.GetLength(0) > 0)
                    {
                        System.Drawing.Bitmap img = new System.Drawing.Bitmap(
                            GetType().Assembly.GetManifestResourceStream("ESRI.ImageServer.ServiceEditorApp.IS_NewImageService.bmp"));
                        System.Drawing.Color clr = img.GetPixel(0, 0);
                        img.MakeTransparent(clr);
                        bitmap = img.GetHbitmap().ToInt32();
                    }
                    break;
			}

            return bitmap;
		}
		/// <summary>
		/// Every index, including unknown ones, gets the New Service caption.
		/// </summary>
		public string get_ItemCaption(int index) 
        {
            bool isTargetSelected = false; //is there a target WM_RASTER_CONTROLLER selected

            if ((General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem != null))
                isTargetSelected = true;

            //The index is 0 based
            switch (index)
            {
                case 0:
                    return General.ResourceTable.GetValue("NewService.Caption");
            }

            // Default global message
            return General.ResourceTable.GetValue("NewService.Caption"); 
        }
        public bool get_ItemChecked(int index) 
        {
            //Check item to bold it.
            return false;
		}
		/// <summary>
		/// Only index 0 is enabled; every other index returns false.
		/// </summary>
		public bool get_ItemEnabled(int index) 
        {
            bool TheResult = false;
            bool isTargetSelected = false;  //is there a target WM_RASTER_CONTROLLER selected

            if ((General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem != null))
                isTargetSelected = true;

            //The index is 0 based
            switch (index)
            {
				case 0:
                    // New Service Item is always enabled
                    TheResult = true;
    				break;
			}

			return TheResult;
		}
		public string get_Message() 
        {
			return "";
		}
		public string get_Name() 
        {
            return "ImageServiceMenuItems";
		}
		/// <summary>
		/// Index 0 runs a fresh NewService command, -1 does nothing, and any other index shows an
		/// error box. Exceptions are ignored.
		/// </summary>
		public void OnItemClick(int index) 
        {
            try
            {
                bool isTargetSelected = false; //is there a target WM_RASTER_CONTROLLER selected

                if ((General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem != null))
                    isTargetSelected = true;

                // OnClick
                //The index is 0 based
                switch (index)
                {
                    case 0:
                        // A new command object is built per click, so its constructor reloads
                        // resources and its Status starts empty.
                        NewService NS = new NewService();
                        NS.OnClick();
                        break;
                    case -1:
                        break;
                    default:
                        Interaction.MsgBox("Invalid Command.", MsgBoxStyle.OkOnly, null);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

		#endregion

		#region IMultiItem Members
		#region Overridden Class Methods
		/// <summary>
		/// The returned count of one matches the single item handled at index 0 throughout this
		/// class.
		/// </summary>
		public int OnPopup(object hook)
		{
            return 1;   //if we return 1 - the strings get from the modules
		}
		#endregion Overridden Class Methods		
		#endregion
	}
}
