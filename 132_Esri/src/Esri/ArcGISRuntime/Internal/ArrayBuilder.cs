/*
 * Turns .NET sequences into CoreArray values for the native layer. The generic ArrayBuilder wraps
 * a CoreArrayBuilder and takes two callbacks for each element type: one that makes a new
 * CoreElement from an item, and one that overwrites an existing element's value. Add uses the
 * creator only for the first item and the setter for each later one, so one element object serves
 * the whole build. The static helper runs Add over a sequence, calls AsArray and then disposes the
 * builder. The extension methods in the non-generic class supply the callbacks for each supported
 * type.
 */
using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Ogc;
using Esri.ArcGISRuntime.UI;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal class ArrayBuilder<T> : IDisposable
    {
        private readonly CoreArrayBuilder builder;

        private readonly Func<T, CoreElement> creator;
        private readonly Action<CoreElement, T> setter;
        /// <summary>
        /// Created by the first Add and reused by each later one. It stays null if nothing is
        /// added, and Dispose allows for that.
        /// </summary>
        private CoreElement? elementInstance;

        public ArrayBuilder(CoreElementType type, Func<T, CoreElement> elementCreator, Action<CoreElement, T> elementSetter)
        {
            creator = elementCreator;
            setter = elementSetter;
            builder = CoreArray.CreateBuilder(type);
        }

        public void Add(T item)
        {
            // The first item builds the element from scratch. For example, adding "a" then "b":
            // "a" creates the element, and "b" overwrites its value through the setter before the
            // second builder.Add.
            if (elementInstance is null)
            {
                elementInstance = creator(item);
            }
            else
            {
                setter(elementInstance, item);
            }

            builder.Add(elementInstance);
        }

        /// <summary>
        /// Releases the shared element and the native builder. The static helper takes the array
        /// with AsArray first and disposes afterwards.
        /// </summary>
        public void Dispose()
        {
            elementInstance?.Dispose();
            builder.Dispose();
        }

        /// <summary>
        /// Hands back the builder's contents through MoveToArray. Call it after the items are added
        /// and before Dispose.
        /// </summary>
        public CoreArray AsArray()
        {
            return builder.MoveToArray();
        }

        public static CoreArray AsArray(IEnumerable<T> values, CoreElementType type, Func<T, CoreElement> elementCreator, Action<CoreElement, T> elementSetter)
        {
            // The using declaration disposes the builder after AsArray returns, so the shared
            // element and the native builder are released once the array is taken. An empty
            // sequence never calls the creator and yields an array from an empty builder.
            using var builder = new ArrayBuilder<T>(type, elementCreator, elementSetter);
            foreach (var value in values)
            {
                builder.Add(value);
            }

            return builder.AsArray();
        }
    }

    internal static class ArrayBuilder
    {
        /// <summary>
        /// Makes a zero-length array of the given element type without needing any callbacks.
        /// </summary>
        internal static CoreArray Empty(CoreElementType type)
        {
            using var builder = CoreArray.CreateBuilder(type);
            return builder.MoveToArray();
        }

        internal static CoreArray AsCoreArray(this IEnumerable<LevelOfDetail> levelsOfDetail)
        {
            return ArrayBuilder<LevelOfDetail>.AsArray(levelsOfDetail, CoreElementType.LevelOfDetail,
                l => CoreElement.FromLevelOfDetail(l.CoreLevelOfDetail),
                (elm, l) => elm.SetValueFromLevelOfDetail(l.CoreLevelOfDetail));
        }

        /// <summary>
        /// Strings need no wrapper object, so the creator is CoreElement.FromString itself and the
        /// setter passes each string straight through.
        /// </summary>
        internal static CoreArray AsCoreArray(this IEnumerable<string> strings)
        {
            return ArrayBuilder<string>.AsArray(strings, CoreElementType.String,
                CoreElement.FromString,
                (elm, l) => elm.SetValueFromString(l));
        }

        internal static CoreArray AsCoreArray(this IEnumerable<GeographicTransformationStep> steps)
        {
            return ArrayBuilder<GeographicTransformationStep>.AsArray(steps, CoreElementType.GeographicTransformationStep,
                step => CoreElement.FromGeographicTransformationStep(step.CoreGeographicTransformationStep),
                (elm, step) => elm.SetValueFromGeographicTransformationStep(step.CoreGeographicTransformationStep));
        }

        internal static CoreArray AsCoreArray(this IEnumerable<HorizontalVerticalTransformationStep> steps)
        {
            return ArrayBuilder<HorizontalVerticalTransformationStep>.AsArray(steps, CoreElementType.HorizontalVerticalTransformationStep,
                step => CoreElement.FromHorizontalVerticalTransformationStep(step.CoreHorizontalVerticalTransformationStep),
                (elm, step) => elm.SetValueFromHorizontalVerticalTransformationStep(step.CoreHorizontalVerticalTransformationStep));
        }

        internal static CoreArray AsCoreArray(this IEnumerable<UtilityElement> elements)
        {
            return ArrayBuilder<UtilityElement>.AsArray(elements, CoreElementType.UtilityElement,
                element => CoreElement.FromUtilityElement(element.CoreUtilityElement),
                (coreElement, element) => coreElement.SetValueFromUtilityElement(element.CoreUtilityElement));
        }

        internal static CoreArray AsCoreArray(this IEnumerable<Graphic> graphics)
        {
            return ArrayBuilder<Graphic>.AsArray(graphics, CoreElementType.Graphic,
                graphic => CoreElement.FromGraphic(graphic.CoreGraphic),
                (coreElement, graphic) => coreElement.SetValueFromGraphic(graphic.CoreGraphic));
        }

        internal static CoreArray AsCoreArray(this IEnumerable<KmlTrack> tracks)
        {
            return ArrayBuilder<KmlTrack>.AsArray(tracks, CoreElementType.KMLTrack,
                track => CoreElement.FromKMLTrack(track.CoreKmlTrack),
                (coreElement, track) => coreElement.SetValueFromKMLTrack(track.CoreKmlTrack));
        }

        internal static CoreArray AsCoreArray(this IEnumerable<KmlTrackElement> elements)
        {
            return ArrayBuilder<KmlTrackElement>.AsArray(elements, CoreElementType.KMLTrackElement,
                element => CoreElement.FromKMLTrackElement(element.CoreKmlTrackElement),
                (coreElement, element) => coreElement.SetValueFromKMLTrackElement(element.CoreKmlTrackElement));
        }
   }
}
