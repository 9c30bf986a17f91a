/*
 * Full-screen error page. On load it adds two fixed labels, one saying the application must exit
 * and one about an error log. Its right soft key exits the whole application.
 */
using System;

using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;

using Microsoft.WindowsCE.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    internal partial class ErrorPage : Page
    {
        public ErrorPage(Exception ex)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            DynamicPanel.AddLabel(Resources.UnexpectedErrorNeedToExit);
            DynamicPanel.AddLabel(Resources.ErrorLogWillBeCreatedContactSupport);
            base.OnLoad(e);
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }
    }
}
