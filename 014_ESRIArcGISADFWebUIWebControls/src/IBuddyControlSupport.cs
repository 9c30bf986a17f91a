using System;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Tools;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Interface to implement to Buddy support.
    /// </summary>
	public interface IBuddyControlSupport
		{
            /// <summary>
            /// Returns BuddyControlType enumeration array.
            /// </summary>
			System.Type[] GetSupportedBuddyControlTypes();
		}

	}
