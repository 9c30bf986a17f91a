// Stands in for the toolkit's script holders, which only name shared client scripts other controls require.
using System;
using System.Web.UI;

namespace AjaxControlToolkit
{
    /// <summary>The toolkit's common client script.</summary>
    [ClientScriptResource(null, "AjaxControlToolkit.Common.Common.js")]
    public static class CommonToolkitScripts
    {
    }

    /// <summary>The toolkit's drag and drop client script.</summary>
    [ClientScriptResource(null, "AjaxControlToolkit.DragPanel.DragDropScripts.js")]
    [RequiredScript(typeof(CommonToolkitScripts))]
    public static class DragDropScripts
    {
    }

    /// <summary>The toolkit's animation client script.</summary>
    [ClientScriptResource(null, "AjaxControlToolkit.Animation.Animations.js")]
    [RequiredScript(typeof(CommonToolkitScripts))]
    public static class AnimationScripts
    {
    }
}
