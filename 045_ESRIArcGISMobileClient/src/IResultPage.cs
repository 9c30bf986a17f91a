/*
 * Declares a page that raises Finished, with PageFinishedEventArgs, when it is done.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    public interface IResultPage:IPage
    {
        event EventHandler<PageFinishedEventArgs> Finished;
    }
}
