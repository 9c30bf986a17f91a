/*
 * Handler signature taking a sender and PreAttributeEditEventArgs, returning nothing.
 */
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    public delegate void PreAttributeEditEventHandler(object sender,
                                                      PreAttributeEditEventArgs e);
}
