using Esri.ArcGISRuntime.Internal;
using System;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Provides access to the Esri Transformation Catalog which provides specific datum transformations for given input and output spatial references and an area of interest.
    /// </summary>
    /// <remarks>
    /// <note>Only Projection Engine DBs version 3.0 and higher are supported.</note>
    /// <para>PEDBs are available for each operating system, and support desktop (x64 and x86) and/or Runtime (arm64) applications. See the following table for more information.</para>
    /// <list type="table">
    ///     <item>
    ///         <term>OS</term>
    ///         <term>Supported Projection Engine DB version</term>
    ///         <term>Architecture</term> 
    ///     </item>
    ///     <item>
    ///         <term>Windows</term>
    ///         <term>3.0+</term>
    ///         <term>ARM, x64, x86</term>
    ///     </item>
    ///     <item>
    ///         <term>Android</term>
    ///         <term>3.0+</term>
    ///         <term>ARM, x64, x86</term>
    ///     </item>
    ///     <item>
    ///         <term>Linux</term>
    ///         <term>3.0+</term>
    ///         <term>x64</term>
    ///     </item>
    ///     <item>
    ///         <term>Mac OS</term>
    ///         <term>3.0+</term>
    ///         <term>ARM, x64</term>
    ///     </item>
    ///     <item>
    ///         <term>iOS</term>
    ///         <term>3.0+</term>
    ///         <term>ARM</term>
    ///     </item>
    /// </list>
    /// </remarks>
    public static class TransformationCatalog
    {
        /// <summary>
        /// <para>Gets or sets the directory containing the Projection Engine Database (PEDB) to be used to retrieve transformations.</para>
        /// <para><em>PEDB versions below 3.0 are not compatible.</em></para>
        /// </summary>
        /// <remarks>
        /// <para>When using synchronous methods in <see cref="TransformationCatalog"/>, you must set the <see cref="ProjectionEngineDirectory"/> explicitly.</para>
        /// <para>When using asynchronous methods, this value can be omitted in which case <see cref="ArcGISRuntimeEnvironment.InstallDirectory"/> will be used.</para>
        /// </remarks>
        /// <seealso cref="TransformationCatalog"/>
        public static string ProjectionEngineDirectory
        {
            // A null directory from the core is reported as an empty string, so callers never see
            // null from this getter.
            get => RuntimeCoreNet.GeneratedWrappers.CoreTransformationCatalog.ProjectionEngineDirectory ?? string.Empty;
            // Null is rejected here rather than passed on, so the core directory can only be set
            // to a string; an empty string is still accepted as given.
            set => RuntimeCoreNet.GeneratedWrappers.CoreTransformationCatalog.ProjectionEngineDirectory = value ?? throw new ArgumentNullException(nameof(value));
        }

        /// <summary>
        /// Creates and returns a datum transformation with no area of interest.
        /// </summary>
        /// <param name="inputSpatialReference">The input <see cref="SpatialReference"/> from which the transformation will occur.</param>
        /// <param name="outputSpatialReference">The output <see cref="SpatialReference"/> to which the transformation will occur.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="inputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="outputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <returns>Returns a <see cref="DatumTransformation"/> object containing the necessary transformation steps.</returns>
        /// <remarks>
        /// <para>Unless a global transformation is preferred, use <see cref="GetTransformationsBySuitability(SpatialReference, SpatialReference, Envelope)"/>.</para>
        /// <para>The Projection Engine may return <see langword="null"/> when a datum transformation cannot be constructed. Error checks should take this into account.</para>
        /// <para>In the case of ground-to-ground (
        /// <see cref="SpatialReference.IsGeographic"/> or <see cref="SpatialReference.IsProjected"/>)
        /// or ground-to-height transformations, <see cref="SpatialReference.VerticalCoordinateSystem"/> is
        /// not taken into account when calculating the datum transformation.
        /// Height-to-height transformations are an exception. </para>
        /// </remarks>
        public static DatumTransformation GetTransformation(SpatialReference inputSpatialReference, SpatialReference outputSpatialReference)
        {
            // Both references are unwrapped before any core call, so a null input or output throws
            // ArgumentNullException and the catalog is never queried with a missing side.
            var input = inputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(inputSpatialReference));
            // Checked after the input, so when both are null the exception names
            // inputSpatialReference.
            var output = outputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(outputSpatialReference));
            // Without an area of interest the core chooses from the whole extent of the two
            // references.
            var result = RuntimeCoreNet.GeneratedWrappers.CoreTransformationCatalog.GetTransformation(input, output);
            // The core may return no transformation; the wrapping call receives that result as is,
            // so callers must allow for a null return as the remarks describe.
            return DatumTransformation.CreateFromCore(result);
        }

        /// <summary>
        /// Creates and returns a datum transformation for the provided input and output spatial references and area of interest.
        /// </summary>
        /// <param name="inputSpatialReference">The input <see cref="SpatialReference"/> from which the transformation will occur.</param>
        /// <param name="outputSpatialReference">The output <see cref="SpatialReference"/> to which the transformation will occur.</param>
        /// <param name="areaOfInterest">The <see cref="Envelope"/> representing the area of interest in which the transformation will be applied.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="inputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="outputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <returns>Returns a <see cref="DatumTransformation"/> object containing the necessary transformation steps.</returns>
        /// <remarks>
        /// <para>Unless a global transformation is preferred, use <see cref="GetTransformationsBySuitability(SpatialReference, SpatialReference, Envelope)"/>.</para>
        /// <para>The Projection Engine may return <see langword="null"/> when a datum transformation cannot be constructed. Error checks should take this into account.</para>
        /// <para>In the case of ground-to-ground (
        /// <see cref="SpatialReference.IsGeographic"/> or <see cref="SpatialReference.IsProjected"/>)
        /// or ground-to-height transformations, <see cref="SpatialReference.VerticalCoordinateSystem"/> is
        /// not taken into account when calculating the datum transformation.
        /// Height-to-height transformations are an exception. </para>
        /// </remarks>
        public static DatumTransformation GetTransformation(SpatialReference inputSpatialReference, SpatialReference outputSpatialReference, Envelope areaOfInterest)
        {
            // The same null checks as the overload without an area, in the same order, so both
            // overloads throw for the same arguments.
            var input = inputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(inputSpatialReference));
            var output = outputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(outputSpatialReference));
            // A null area of interest is passed on as null instead of throwing, so this call then
            // behaves like the overload without an area.
            var result = RuntimeCoreNet.GeneratedWrappers.CoreTransformationCatalog.GetTransformation(input, output, areaOfInterest?.CoreEnvelope);
            // A null result from the core is handed to the wrapper unchanged, as in the other
            // overloads.
            return DatumTransformation.CreateFromCore(result);
        }

        /// <summary>
        /// Creates and returns a datum transformation for the provided input and output spatial references, area of interest, and vertical decision.
        /// </summary>
        /// <param name="inputSpatialReference">The input <see cref="SpatialReference"/> from which the transformation will occur.</param>
        /// <param name="outputSpatialReference">The output <see cref="SpatialReference"/> to which the transformation will occur.</param>
        /// <param name="areaOfInterest">The <see cref="Envelope"/> representing the area of interest in which the transformation will be applied.</param>
        /// <param name="ignoreVertical">Specifies whether vertical transformation steps should be included in the result.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="inputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="outputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <returns>Returns a <see cref="DatumTransformation"/> object containing the necessary transformation steps.</returns>
        /// <remarks>
        /// <para>Unless a global transformation is preferred, use <see cref="GetTransformationsBySuitability(SpatialReference, SpatialReference, Envelope)"/>.</para>
        /// <para>The Projection Engine may return <see langword="null"/> when a datum transformation cannot be constructed. Error checks should take this into account.</para>
        /// <para>In the case of ground-to-ground (
        /// <see cref="SpatialReference.IsGeographic"/> or <see cref="SpatialReference.IsProjected"/>)
        /// or ground-to-height transformations, <see cref="SpatialReference.VerticalCoordinateSystem"/> is
        /// not taken into account when calculating the datum transformation.
        /// Height-to-height transformations are an exception. </para>
        /// </remarks>
        public static DatumTransformation GetTransformation(SpatialReference inputSpatialReference, SpatialReference outputSpatialReference, Envelope areaOfInterest, bool ignoreVertical)
        {
            // Only the two spatial references are required; the area may be null and the vertical
            // flag has no invalid value.
            var input = inputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(inputSpatialReference));
            var output = outputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(outputSpatialReference));
            // The area is forwarded as null when absent, and the flag goes to the core unchanged;
            // which steps it keeps or drops is decided there.
            var result = RuntimeCoreNet.GeneratedWrappers.CoreTransformationCatalog.GetTransformation(input, output, areaOfInterest?.CoreEnvelope, ignoreVertical);
            // The result may be null when no transformation can be built, as with the overloads
            // without the flag.
            return DatumTransformation.CreateFromCore(result);
        }


        /// <summary>
        /// Creates and returns a list of datum transformations sorted by suitability based on the provided input and output spatial references and provided with no area of interest.
        /// </summary>
        /// <param name="inputSpatialReference">The input <see cref="SpatialReference"/> from which the transformation will occur.</param>
        /// <param name="outputSpatialReference">The output <see cref="SpatialReference"/> to which the transformation will occur.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="inputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="outputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <returns>Returns a list of <see cref="DatumTransformation"/> objects sorted by suitability.</returns>
        /// <remarks>
        /// <para>Unless a global transformation is preferred, use <see cref="GetTransformationsBySuitability(SpatialReference, SpatialReference, Envelope)"/>.</para>
        /// <para>The Projection Engine may return <see langword="null"/> when a datum transformation cannot be constructed. Error checks should take this into account.</para>
        /// <para>In the case of ground-to-ground (
        /// <see cref="SpatialReference.IsGeographic"/> or <see cref="SpatialReference.IsProjected"/>)
        /// or ground-to-height transformations, <see cref="SpatialReference.VerticalCoordinateSystem"/> is
        /// not taken into account when calculating the datum transformation.
        /// Height-to-height transformations are an exception. </para>
        /// </remarks>
        public static IReadOnlyList<DatumTransformation> GetTransformationsBySuitability(SpatialReference inputSpatialReference, SpatialReference outputSpatialReference)
        {
            // The list overloads use the same argument checks as the single-result ones, so a
            // caller switching between them sees the same exceptions.
            var input = inputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(inputSpatialReference));
            var output = outputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(outputSpatialReference));
            // The ranking by suitability comes from the core; the order is kept as returned, and
            // nothing here sorts or filters it.
            var result = RuntimeCoreNet.GeneratedWrappers.CoreTransformationCatalog.GetTransformationsBySuitability(input, output);
            // The core list is exposed as a read-only list of wrapped transformations, so callers
            // cannot reorder or change the ranking.
            return result.AsReadOnlyListDatumTransformation();
        }

        /// <summary>
        /// Creates and returns a list of datum transformations sorted by suitability based on the provided input and output spatial references and area of interest.
        /// </summary>
        /// <param name="inputSpatialReference">The input <see cref="SpatialReference"/> from which the transformation will occur.</param>
        /// <param name="outputSpatialReference">The output <see cref="SpatialReference"/> to which the transformation will occur.</param>
        /// <param name="areaOfInterest">The <see cref="Envelope"/> representing the area of interest in which the transformation will be applied.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="inputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="outputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <returns>Returns a list of <see cref="DatumTransformation"/> objects sorted by suitability.</returns>
        /// <remarks>
        /// <para>Unless a global transformation is preferred, use <see cref="GetTransformationsBySuitability(SpatialReference, SpatialReference, Envelope)"/>.</para>
        /// <para>The Projection Engine may return <see langword="null"/> when a datum transformation cannot be constructed. Error checks should take this into account.</para>
        /// <para>In the case of ground-to-ground (
        /// <see cref="SpatialReference.IsGeographic"/> or <see cref="SpatialReference.IsProjected"/>)
        /// or ground-to-height transformations, <see cref="SpatialReference.VerticalCoordinateSystem"/> is
        /// not taken into account when calculating the datum transformation.
        /// Height-to-height transformations are an exception. </para>
        /// </remarks>
        public static IReadOnlyList<DatumTransformation> GetTransformationsBySuitability(SpatialReference inputSpatialReference, SpatialReference outputSpatialReference, Envelope areaOfInterest)
        {
            // A null area is not an error here; only the input and output references are checked.
            var input = inputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(inputSpatialReference));
            var output = outputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(outputSpatialReference));
            // With a null area the core receives null, matching the overload that takes no area.
            var result = RuntimeCoreNet.GeneratedWrappers.CoreTransformationCatalog.GetTransformationsBySuitability(input, output, areaOfInterest?.CoreEnvelope);
            // Empty or not, the core result is returned through the same read-only wrapper as the
            // other list overloads.
            return result.AsReadOnlyListDatumTransformation();
        }

        /// <summary>
        /// Creates and returns a list of datum transformations sorted by suitability based on the provided input and output spatial references, area of interest, and vertical decision.
        /// </summary>
        /// <param name="inputSpatialReference">The input <see cref="SpatialReference"/> from which the transformation will occur.</param>
        /// <param name="outputSpatialReference">The output <see cref="SpatialReference"/> to which the transformation will occur.</param>
        /// <param name="areaOfInterest">The <see cref="Envelope"/> representing the area of interest in which the transformation will be applied.</param>
        /// <param name="ignoreVertical">Specifies whether vertical transformation steps should be included in the result.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="inputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="outputSpatialReference"/> is <see langword="null"/>.</exception>
        /// <returns>Returns a list of <see cref="DatumTransformation"/> objects sorted by suitability.</returns>
        /// <remarks>
        /// <para>Unless a global transformation is preferred, use <see cref="GetTransformationsBySuitability(SpatialReference, SpatialReference, Envelope)"/>.</para>
        /// <para>The Projection Engine may return <see langword="null"/> when a datum transformation cannot be constructed. Error checks should take this into account.</para>
        /// <para>In the case of ground-to-ground (
        /// <see cref="SpatialReference.IsGeographic"/> or <see cref="SpatialReference.IsProjected"/>)
        /// or ground-to-height transformations, <see cref="SpatialReference.VerticalCoordinateSystem"/> is
        /// not taken into account when calculating the datum transformation.
        /// Height-to-height transformations are an exception. </para>
        /// </remarks>
        public static IReadOnlyList<DatumTransformation> GetTransformationsBySuitability(SpatialReference inputSpatialReference, SpatialReference outputSpatialReference, Envelope areaOfInterest, bool ignoreVertical)
        {
            // Null checks come first so the core is never called with a missing reference.
            var input = inputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(inputSpatialReference));
            var output = outputSpatialReference?.CoreSpatialReference ?? throw new ArgumentNullException(nameof(outputSpatialReference));
            // Both the area, which may be null, and the vertical flag go to the core in one call;
            // the ranking then reflects both.
            var result = RuntimeCoreNet.GeneratedWrappers.CoreTransformationCatalog.GetTransformationsBySuitability(input, output, areaOfInterest?.CoreEnvelope, ignoreVertical);
            // The order returned by the core is kept, so the first entry is the most suitable one
            // for this area and flag.
            return result.AsReadOnlyListDatumTransformation();
        }
    }
}
