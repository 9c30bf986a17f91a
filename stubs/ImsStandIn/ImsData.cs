// Stands in for the data behind an IMS image service (the map server's layers and features): services,
// layers and point features held in memory, filled by the caller.
using System;
using System.Collections.Generic;

namespace ImsStandIn
{
    public class ImsService
    {
        public string Name;
        public double XMin, YMin, XMax, YMax;
        public string Units = "decimal_degrees";
        public string Type = "ImageServer";
        public string Status = "ENABLED";
        public readonly List<ImsLayer> Layers = new List<ImsLayer>();

        public ImsService(string name, double xmin, double ymin, double xmax, double ymax)
        {
            Name = name; XMin = xmin; YMin = ymin; XMax = xmax; YMax = ymax;
        }

        public ImsLayer Layer(string id)
        {
            return Layers.Find(l => l.Id == id);
        }
    }

    public class ImsLayer
    {
        public string Id;
        public string Name;
        public bool Visible = true;
        /// <summary>Field name -> ArcXML type code ("12" string, "4" integer, "8" double).</summary>
        public readonly List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();
        public readonly List<ImsFeature> Features = new List<ImsFeature>();
        public System.Drawing.Color Color = System.Drawing.Color.Red;

        public ImsLayer(string id, string name, params string[] fieldsAndTypes)
        {
            Id = id; Name = name;
            for (int i = 0; i + 1 < fieldsAndTypes.Length; i += 2)
                Fields.Add(new KeyValuePair<string, string>(fieldsAndTypes[i], fieldsAndTypes[i + 1]));
        }

        public ImsFeature Add(double x, double y, params string[] values)
        {
            ImsFeature f = new ImsFeature { X = x, Y = y };
            for (int i = 0; i < Fields.Count && i < values.Length; i++)
                f.Attributes[Fields[i].Key] = values[i];
            Features.Add(f);
            return f;
        }
    }

    public class ImsFeature
    {
        public double X, Y;
        public readonly Dictionary<string, string> Attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }
}
