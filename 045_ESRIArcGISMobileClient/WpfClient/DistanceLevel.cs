namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// A step of the distance slider: the distance in map units and its two labels (the number
    /// above the slider, the unit below).
    /// </summary>
    public class DistanceLevel
    {
        public DistanceLevel(double distance, string label1, string label2)
        {
            Distance = distance;
            Label1 = label1;
            Label2 = label2;
        }

        public double Distance { get; private set; }

        public string Label1 { get; private set; }

        public string Label2 { get; private set; }
    }
}
