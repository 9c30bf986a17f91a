using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// An area filled with a repeated picture ("esriPFS"); the picture stays in the JSON it was
    /// read with. Written from its callers (the print task).
    /// </summary>
    public class PictureFillSymbol : FillSymbol
    {
        public PictureFillSymbol()
            : this("{\"type\":\"esriPFS\"}")
        {
        }

        internal PictureFillSymbol(string json)
            : base(json)
        {
        }

        public override string ToJson()
        {
            var dictionary = new JsonDictionary(base.ToJson());
            dictionary["type"] = "esriPFS";
            return dictionary.Stringify();
        }
    }
}
