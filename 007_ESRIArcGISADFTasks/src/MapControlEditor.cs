/*
 * Design-time support for the ADF controls: two ControlTypeEditor subclasses each narrow the
 * editable control type to a single control, Map or MapCopyrightText, and an attribute supplies a
 * property description looked up from string resources by name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

namespace ESRI.ArcGIS.ADF.Tasks
{
	/// <summary>
	/// Implements a ControlTypeEditor that creates a GUI editor for the Map.
	/// </summary>
	internal class MapControlEditor : ControlTypeEditor
	{
        protected override void DefineSupportedTypes(ITypeDescriptorContext pContext)
		{
			// Clearing before adding means the editor accepts only the one type added next.
			ClearSupportedTypes();
			AddSupportedType(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Map));
		}			
	}

    internal class MapCopyrightTextControlEditor : ControlTypeEditor
    {
        protected override void DefineSupportedTypes(ITypeDescriptorContext pContext)
        {
            ClearSupportedTypes();
            AddSupportedType(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.MapCopyrightText));
        }			
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
    internal class ResDescriptionAttribute : DescriptionAttribute
    {
        public ResDescriptionAttribute(string resourceName) : base()
        {
            // The argument is a resource key; the looked-up text becomes the description when the
            // attribute is constructed.
            base.DescriptionValue = Utility.GetStringResource(resourceName);
        }

    }

}
