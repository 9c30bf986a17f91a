using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Base of the map controls (Map, Toolbar, ScaleBar, Navigation, ...): the callback, script and state handling
	/// of this part's CompositeControl, which it inherits rather than repeats.
	/// </summary>
	public abstract class WebControl : CompositeControl
	{
		protected WebControl()
		{
		}

		/// <summary>
		/// Returns the script references a control type needs: the scripts named by the ClientScriptResource
		/// attributes of its class and its base classes (base classes first) and of the script holders its
		/// RequiredScript attributes name. None in design mode or when the control is disabled.
		/// </summary>
		internal static IEnumerable<ScriptReference> getScriptReferences(ScriptManager scriptManager, bool designMode,
			bool enabled, Type type, HttpContext context, Page page)
		{
			List<ScriptReference> references = new List<ScriptReference>();
			if (designMode || !enabled)
				return references;
			List<string> added = new List<string>();
			addScriptReferences(type, references, added);
			return references;
		}

		private static void addScriptReferences(Type type, List<ScriptReference> references, List<string> added)
		{
			if (type == null || type == typeof(object))
				return;
			addScriptReferences(type.BaseType, references, added);
			foreach (AjaxControlToolkit.RequiredScriptAttribute required in type.GetCustomAttributes(typeof(AjaxControlToolkit.RequiredScriptAttribute), false))
				addScriptReferences(required.ExtenderType, references, added);
			foreach (AjaxControlToolkit.ClientScriptResourceAttribute resource in type.GetCustomAttributes(typeof(AjaxControlToolkit.ClientScriptResourceAttribute), false))
			{
				string key = type.Assembly.FullName + "|" + resource.ResourcePath;
				if (added.Contains(key))
					continue;
				added.Add(key);
				references.Add(new ScriptReference(resource.ResourcePath, type.Assembly.FullName));
			}
		}
	}
}
