/*
 * Handler signature taking a sender and PostAttributeEditEventArgs, returning nothing.
 */
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    public delegate void PostAttributeEditEventHandler(object sender,
                                                       PostAttributeEditEventArgs e);
}
