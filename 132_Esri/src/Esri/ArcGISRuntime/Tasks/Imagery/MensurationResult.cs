using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// Defines the abstract base class for all mensuration result.
    /// </summary>
    public abstract class MensurationResultBase
    {
        internal MensurationResultBase() { }

        /// <summary>
        /// Name of the mensuration.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Name of the sensor.
        /// </summary>
        public string SensorName { get; private set; }

        /// <summary>
        /// Missing keys give empty strings, but a key whose value is not a string gives null.
        /// </summary>
        internal void FromDictonary(IDictionary<string, object> dictionary)
        {
            Name = dictionary.ContainsKey("name") ? dictionary["name"] as string : "";
            SensorName = dictionary.ContainsKey("sensorName") ? dictionary["sensorName"] as string : "";
        }
    }

    /// <summary>
    /// Represents the result of the mensuration type of Area.
    /// </summary>
    public sealed class MensurationAreaResult : MensurationResultBase
    {
        /// <summary>
        /// Private constructor; instances come only from FromJson.
        /// </summary>
        MensurationAreaResult() { }

        /// <summary>
        /// Gets the <see cref="AreaUncertaintyValue"/> where the value is measured.
        /// </summary>
        public AreaUncertaintyValue Area { get; private set; }

        /// <summary>
        /// Gets the <see cref="LinearUncertaintyValue"/> where the value is measured.
        /// </summary>
        public LinearUncertaintyValue Perimeter { get; private set; }

        /// <summary>
        /// Each part is optional: a missing or non-object "area" or "perimeter" leaves that
        /// property null.
        /// </summary>
        internal static MensurationAreaResult FromJson(string json)
        {
            var result = new MensurationAreaResult();
            var dictionary = new JsonDictionary(json);
            // Name and sensor name are read from the top level of the same JSON object as the
            // measured values.
            result.FromDictonary(dictionary);
            // get the Area
            var areaDict = dictionary.ContainsKey("area") ? dictionary["area"] as IDictionary<string, object> : null;
            result.Area = AreaUncertaintyValue.FromDictioanry(areaDict);
            // get the Perimeter
            var perimeterDict = dictionary.ContainsKey("perimeter") ? dictionary["perimeter"] as IDictionary<string, object> : null;
            result.Perimeter = LinearUncertaintyValue.FromDictioanry(perimeterDict);
            return result;
        }
    }

    /// <summary>
    /// Represents the result of the mensuration type of Height.
    /// </summary>
    public sealed class MensurationHeightResult : MensurationResultBase 
    {
        MensurationHeightResult() { }

        /// <summary>
        /// Gets the <see cref="LinearUncertaintyValue"/> where the value is measured.
        /// </summary>
        public LinearUncertaintyValue Height { get; private set; }

        /// <summary>
        /// A missing or non-object "height" key leaves Height null while Name and SensorName are
        /// still filled.
        /// </summary>
        internal static MensurationHeightResult FromJson(string json)
        {
            var result = new MensurationHeightResult();
            var dictionary = new JsonDictionary(json);
            result.FromDictonary(dictionary);
            // get the height
            var heightDict = dictionary.ContainsKey("height") ? dictionary["height"] as IDictionary<string, object> : null;
            result.Height = LinearUncertaintyValue.FromDictioanry(heightDict);
            return result;
        }
    }

    /// <summary>
    /// Represents the result of the mensuration type of Length.
    /// </summary>
    public sealed class MensurationLengthResult : MensurationResultBase
    {
        MensurationLengthResult() { }
        
        /// <summary>
        /// Gets the <see cref="LinearUncertaintyValue"/> where the value is measured.
        /// </summary>
        public LinearUncertaintyValue Distance { get; private set; }

        /// <summary>
        /// Gets the <see cref="AngularUncertaintyValue"/> where the value is measured.
        /// </summary>
        public AngularUncertaintyValue AzimuthAngle { get; private set; }

        /// <summary>
        /// Gets the <see cref="AngularUncertaintyValue"/> where the value is measured.
        /// </summary>
        public AngularUncertaintyValue ElevationAngle { get; private set; }

        /// <summary>
        /// Distance and both angles are parsed separately, so any one of them can be null while the
        /// others hold values.
        /// </summary>
        internal static MensurationLengthResult FromJson(string json)
        {
            var result = new MensurationLengthResult();
            var dictionary = new JsonDictionary(json);
            result.FromDictonary(dictionary);
            // get the distance
            var distanceDict = dictionary.ContainsKey("distance") ? dictionary["distance"] as IDictionary<string, object> : null;
            result.Distance = LinearUncertaintyValue.FromDictioanry(distanceDict);

            var azimuthAngleDict = dictionary.ContainsKey("azimuthAngle") ? dictionary["azimuthAngle"] as IDictionary<string, object> : null;
            result.AzimuthAngle = AngularUncertaintyValue.FromDictioanry(azimuthAngleDict);

            var elevationAngleDict = dictionary.ContainsKey("elevationAngle") ? dictionary["elevationAngle"] as IDictionary<string, object> : null;
            result.ElevationAngle = AngularUncertaintyValue.FromDictioanry(elevationAngleDict);

            return result;
        }

    }


    /// <summary>
    /// Represents the result of the mensuration type of Point.
    /// </summary>
    public sealed class MensurationPointResult : MensurationResultBase 
    {
        MensurationPointResult() { }
        
        /// <summary>
        /// Gets the mensuration location.
        /// </summary>
        public Geometry.MapPoint Point { get; private set; }

        /// <summary>
        /// The coordinates sit one level down, under point.value; if either level is missing or is
        /// not an object, Point stays null.
        /// </summary>
        internal static MensurationPointResult FromJson(string json)
        {
            var result = new MensurationPointResult();
            var dictionary = new JsonDictionary(json);
            result.FromDictonary(dictionary);
            // handle point
            var pointDictionary = dictionary.ContainsKey("point") ? dictionary["point"] as IDictionary<string, object> : null;
            if (pointDictionary != null)
            {
                var valueDictionary = pointDictionary.ContainsKey("value") ? pointDictionary["value"] as IDictionary<string, object> : null;
                if (valueDictionary != null)
                    result.Point = Geometry.MapPoint.FromDictionary(valueDictionary);
            }

            return result;
        }
    }
}
