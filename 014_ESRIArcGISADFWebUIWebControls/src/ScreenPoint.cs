/*
 * Holds a screen position with double coordinates in mutable public fields.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  public struct ScreenPoint
  {
    public double X;
    public double Y;

    public ScreenPoint(double x, double y)
    {
      X = x;
      Y = y;
    }
  }
}
