/*
 * Pairs a source type and a target type with two conversion methods, ConvertTo and ConvertFrom,
 * each taking and returning object.
 */
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public interface IJsonTypeConverter
    {
        Type SourceType { get; }
        Type TargetType { get; }

        object ConvertTo(object obj);
        object ConvertFrom(object obj);
        
    }
}
