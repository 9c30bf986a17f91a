using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Text Position Enum
	/// </summary>
	public enum TextPosition
    { 
        /// <summary>
        /// Left
        /// </summary>
        Left, 
        /// <summary>
        /// Right
        /// </summary>
        Right, 
        /// <summary>
        /// Top
        /// </summary>
        Top, 
        /// <summary>
        /// Bottom
        /// </summary>
        Bottom
    }
}
