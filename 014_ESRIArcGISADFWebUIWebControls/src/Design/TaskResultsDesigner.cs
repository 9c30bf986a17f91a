using System;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Linq;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Designer for the TaskResults Web Control
    /// </summary>
    public class TaskResultsDesigner : System.Web.UI.Design.ControlDesigner
    {
		/// <summary>
		/// Gets the design-time HTML.
		/// </summary>
		/// <returns></returns>
		public override string GetDesignTimeHtml()
		{
			// A direct cast throws when the component is not a TaskResults; Initialize rejects
			// such components before this point.
			TaskResults taskResultsControl = (TaskResults)this.Component;

			// If the control is null return default
			if (taskResultsControl != null)
			{
				// Renders the live control into a buffer so the markup can be edited with string
				// replacements before the designer shows it.
				StringBuilder stb = new StringBuilder(512);
				System.IO.StringWriter sr = new System.IO.StringWriter(stb);

				HtmlTextWriter writer = new HtmlTextWriter(sr);
				taskResultsControl.RenderControl(writer);

				// Check if control is within an update panel
				Utility._CheckDTIsInUpdatePanel(taskResultsControl, writer);

				// Top-aligns every plain <td> cell; cells that already have attributes are not
				// matched.
				stb.Replace("<td>", "<td style='vertical-align:top'>");
				StringBuilder controlString = new StringBuilder();
				controlString.AppendFormat(
					"<span style='font-weight:bold'>{0}</span> - {1}<br><br>",
					taskResultsControl.GetType().Name,
					taskResultsControl.ClientID);
				controlString.Append(
					ResourceUtility.GetStringResource("TaskResultsWebControl"));

				//Replace placeholder with appropriate data
				stb.Replace("TreeViewPlus", controlString.ToString());

				//Return HTML for TaskResults control
				return stb.ToString();
			}
			else
			{
				// Couldn't get TaskResults Control
				return GetEmptyDesignTimeHtml();
			}
		}

        /// <summary>
        /// Retrieve the html to display when the designer cannot provide design-time html.
        /// </summary>
        /// <param name="e">The exception that has occurred.</param>
        /// <returns>The string of html to use as the control's design-time content.</returns>
        protected override string GetErrorDesignTimeHtml(Exception e)
        {
            return CreatePlaceHolderDesignTimeHtml(
                ResourceUtility.GetStringResource("TaskResultExceptionRenderingTaskResultsControl"));
        }
        

		/// <summary>
		/// Initializes the designer and loads the specified component.
		/// </summary>
		/// <param name="component">The control to design.</param>
		/// <exception cref="System.ArgumentException">
		/// The specified component is null.
		/// -or-
		/// The specified component is not an instance of <see cref="TaskResults"/>.
		/// </exception>
		public override void Initialize(IComponent component)
		{
			// Only TaskResults components are accepted, so GetDesignTimeHtml can cast Component
			// directly.
			TaskResults test = component as TaskResults;
			if (test == null)
			{
				throw new ArgumentException(
					ResourceUtility.GetStringResource("TaskResultExceptionComponentmustBeTaskResultsControl"),
					ResourceUtility.GetStringResource("WebControlComponent"));
			}
			base.Initialize(component);
		}


		/// <summary>
		/// Updates the design-time HTML for the control this designer object is servicing.
		/// </summary>
		/// <exception cref="T:System.Web.HttpException">This method uses the request provided by <see cref="M:System.Web.UI.Design.ControlDesigner.GetUpdatedHtmlRequest(System.IO.TextWriter)"></see>, which also throws an <see cref="T:System.Web.HttpException"></see>. If the request passed to <see cref="M:System.Web.UI.Design.ControlDesigner.GetUpdatedHtmlRequest(System.IO.TextWriter)"></see> is not handled, <see cref="T:System.Web.UI.Design.ControlDesigner"></see> throws an <see cref="T:System.Web.HttpException"></see> and catches it, and then, by default, displays an empty page.-or-An exception has occurred during the execution of the <see cref="M:System.Web.UI.Design.ControlDesigner.UpdateDesignTimeHtml"></see> method.</exception>
		public override void UpdateDesignTimeHtml()
		{
			base.UpdateDesignTimeHtml();
		}

		/// <summary>
		/// Performs a local update of the design-time HTML for the control on which the designer
		/// is designing and updates the rendering of the control for the host designer.
		/// </summary>
		/// <param name="sender">The object being changed.</param>
		/// <param name="ce">Provides information about the component change notification and the property that is being changed.</param>
		public override void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
		{
			base.OnComponentChanged(sender, ce);
		}
    }    
}
