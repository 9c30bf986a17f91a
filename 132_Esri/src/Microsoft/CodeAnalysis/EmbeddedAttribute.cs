/*
 * Defines an empty, sealed internal attribute with no members or state, so it serves only as a
 * marker.
 */
namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// It may be applied only to classes, structs, enums and methods, and coverage tools skip it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method)]
    internal sealed class EmbeddedAttribute : global::System.Attribute { }
}
