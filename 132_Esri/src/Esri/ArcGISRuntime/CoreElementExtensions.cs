using System;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Converts between .NET values and native elements: the scalar types, dates and times, GUIDs,
    /// buffers, geometries, and (when reading) arrays and dictionaries of them.
    /// </summary>
    /// <remarks>
    /// Written from its callers (the attribute dictionaries and collections, the utility network
    /// values, popup expressions, the network analysis parameter values). Reading an element of a
    /// kind with no .NET value throws when asked, else gives null; with useSharedStrings the strings
    /// written to elements are interned, so repeated attribute values share one instance.
    /// </remarks>
    internal static class CoreElementExtensions
    {
        /// <summary>
        /// The value of an element as a .NET object; null for an empty element.
        /// </summary>
        internal static object? GetValueAsObject(this CoreElement? element, bool throwForUnsupportedType)
        {
            if (element == null)
            {
                return null;
            }

            switch (element.ObjectType)
            {
                case CoreElementType.None:
                    return null;
                case CoreElementType.Bool:
                    return element.GetValueAsBool();
                case CoreElementType.Int8:
                    return element.GetValueAsInt8();
                case CoreElementType.Int16:
                    return element.GetValueAsInt16();
                case CoreElementType.Int32:
                    return element.GetValueAsInt32();
                case CoreElementType.Int64:
                    return element.GetValueAsInt64();
                case CoreElementType.Uint8:
                    return element.GetValueAsUInt8();
                case CoreElementType.Uint16:
                    return element.GetValueAsUInt16();
                case CoreElementType.Uint32:
                    return element.GetValueAsUInt32();
                case CoreElementType.Uint64:
                    return element.GetValueAsUInt64();
                case CoreElementType.Float32:
                    return element.GetValueAsFloat32();
                case CoreElementType.Float64:
                    return element.GetValueAsFloat64();
                case CoreElementType.String:
                    {
                        var text = element.GetValueAsString();
                        return text;
                    }
                case CoreElementType.DateTime:
                    return element.GetValueAsDateTimeOffset();
                case CoreElementType.DateOnly:
                    return element.GetValueAsDateOnly().ToDateOnly();
                case CoreElementType.TimeOnly:
                    return element.GetValueAsTimeOnly().ToTimeOnly();
                case CoreElementType.GUID:
                    return element.GetValueAsGUID().ToGuid();
                case CoreElementType.Geometry:
                    return Geometry.Geometry.CreateFromCore(element.GetValueAsGeometry());
                case CoreElementType.Array:
                    {
                        var array = element.GetValueAsArray();
                        var list = new List<object?>();
                        for (long i = 0; i < array.Size; i++)
                        {
                            using var item = array.At(i);
                            list.Add(item.GetValueAsObject(throwForUnsupportedType));
                        }
                        return list;
                    }
                case CoreElementType.Dictionary:
                    return new RuntimeStringObjectDictionary(element.GetValueAsDictionary(), true);
                default:
                    return throwForUnsupportedType
                        ? throw new NotSupportedException($"Elements of type {element.ObjectType} have no .NET value.")
                        : null;
            }
        }

        /// <summary>
        /// A new element holding the value; an empty element for null.
        /// </summary>
        internal static CoreElement ToCoreElement(this object? value)
        {
            var element = new CoreElement();
            element.SetAttributeValue(value, false);
            return element;
        }

        /// <summary>
        /// Puts the value into the element; null empties it. Values of other types are refused.
        /// </summary>
        internal static void SetAttributeValue(this CoreElement element, object? value, bool useSharedStrings = false)
        {
            switch (value)
            {
                case null:
                    element.Clear();
                    break;
                case string text:
                    element.SetValueFromString(useSharedStrings ? string.Intern(text) : text);
                    break;
                case bool b:
                    element.SetValueFromBool(b);
                    break;
                case sbyte i8:
                    element.SetValueFromInt8(i8);
                    break;
                case short i16:
                    element.SetValueFromInt16(i16);
                    break;
                case int i32:
                    element.SetValueFromInt32(i32);
                    break;
                case long i64:
                    element.SetValueFromInt64(i64);
                    break;
                case byte u8:
                    element.SetValueFromUInt8(u8);
                    break;
                case ushort u16:
                    element.SetValueFromUInt16(u16);
                    break;
                case uint u32:
                    element.SetValueFromUInt32(u32);
                    break;
                case ulong u64:
                    element.SetValueFromUInt64(u64);
                    break;
                case float f:
                    element.SetValueFromFloat32(f);
                    break;
                case double d:
                    element.SetValueFromFloat64(d);
                    break;
                case DateTimeOffset dto:
                    element.SetValueFromDateTimeOffset(dto);
                    break;
                case DateTime dt:
                    element.SetValueFromDateTime(dt);
                    break;
                case Guid guid:
                    element.SetValueFromGUID(guid.ToCoreGuid());
                    break;
                case byte[] buffer:
                    element.SetValueFromBuffer(buffer);
                    break;
                case Geometry.Geometry geometry:
                    element.SetValueFromGeometry(geometry.CoreGeometry);
                    break;
                default:
                    throw new ArgumentException($"A value of type {value.GetType().FullName} cannot be stored in an element.", nameof(value));
            }
        }
    
        /// <summary>
        /// Puts a value an Arcade expression reads into the element: geo elements, geometries and
        /// dictionaries as native objects, everything else as for attributes.
        /// </summary>
        internal static void SetArcadeVariableValue(this CoreElement element, object? value)
        {
            switch (value)
            {
                case UI.Graphic graphic:
                    element.SetValueFromGraphic(graphic.CoreGraphic);
                    break;
                case Data.Feature feature:
                    element.SetValueFromFeature(feature.CoreFeature);
                    break;
                case IEnumerable<KeyValuePair<string, object>> dictionary:
                    element.SetValueFromDictionary(dictionary.ToCoreAttributeDictionary());
                    break;
                default:
                    element.SetAttributeValue(value);
                    break;
            }
        }

        /// <summary>
        /// The native form of a feature set that has one (a query result); an empty element for
        /// any other set.
        /// </summary>
        internal static CoreElement FromFeatureSet(this Data.IFeatureSet featureSet) => featureSet switch
        {
            Data.FeatureQueryResult result => CoreElement.FromFeatureQueryResult(result.CoreFeatureQueryResult),
            _ => new CoreElement(),
        };

        /// <summary>
        /// The feature set a native element holds; null for an empty element.
        /// </summary>
        internal static Data.IFeatureSet? ToFeatureSet(this CoreElement? element) => element?.ObjectType switch
        {
            null or CoreElementType.None => null,
            CoreElementType.FeatureQueryResult => Data.FeatureQueryResult.CreateFromCore(element.GetValueAsFeatureQueryResult()),
            _ => throw new NotSupportedException("Unsupported feature set type: " + element.ObjectType),
        };

        /// <summary>
        /// The snap source a native element holds (a layer or a graphics overlay); null for an empty element.
        /// </summary>
        internal static UI.Editing.ISnapSource? ToSnapSource(this CoreElement? element, System.Threading.SynchronizationContext context) => element?.ObjectType switch
        {
            null or CoreElementType.None => null,
            CoreElementType.Layer => Mapping.Layer.CreateFromCore(element.GetValueAsLayer(), context) as UI.Editing.ISnapSource,
            CoreElementType.GraphicsOverlay => UI.GraphicsOverlay.CreateFromCore(element.GetValueAsGraphicsOverlay()),
            _ => throw new NotSupportedException("Unsupported snap source type: " + element.ObjectType),
        };

        /// <summary>
        /// The native element that carries a snap source (a layer or a graphics overlay) into native calls.
        /// </summary>
        internal static CoreElement FromSnapSource(this UI.Editing.ISnapSource snapSource) => snapSource switch
        {
            Mapping.Layer layer => CoreElement.FromLayer(layer.CoreLayer),
            UI.GraphicsOverlay overlay => CoreElement.FromGraphicsOverlay(overlay.CoreGraphicsOverlay),
            _ => throw new NotSupportedException("Unsupported snap source type: " + snapSource.GetType().Name),
        };
    }
}
