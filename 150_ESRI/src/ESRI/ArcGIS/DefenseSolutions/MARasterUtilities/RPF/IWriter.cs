using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
    /// <summary>
    /// A record or section that writes its own bytes at the writer's current position.
    /// </summary>
    public interface IWriter
    {
        void Write(BinaryWriter bw);
    }
}
