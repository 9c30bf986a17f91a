/*
 * Declares the buttons a step of the PAAT wizard can enable, as combinable flags, and the delegate
 * signature for wizard page events that carry WizardPageEventArgs.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop;
using ESRI.Production.Reviewer.Desktop.PAAT;
using ESRI.Production.Reviewer.Desktop.PAAT.PAATWizard;


namespace ESRI.Production.Reviewer.Desktop.PAAT.PAATWizard
{
    /// <summary>
    /// The values are distinct powers of two, so they can be OR-ed together: Back | Next is 3, and
    /// all three buttons give 7, while None (0) enables no button.
    /// </summary>
    [Flags]
    public enum WizardButtons
    {
        None = 0,
        Back = 1,
        Next = 2,
        Finish = 4
    }

    //This is the WizardPage event handler delegate.
    public delegate void WizardPageEventHandler(object sender, WizardPageEventArgs e);
}
