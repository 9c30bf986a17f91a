/*
 * Lists preferred views; Unknown is the zero default and has no EnumMember, so only Web and GIS
 * have serialized text.
 */
using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    [DataContract]
    public enum PreferredView
    {
        Unknown = 0,

        [EnumMember(Value="Web")]
        Web = 1,

        [EnumMember(Value="GIS")]
        GIS = 2,
    }
}
