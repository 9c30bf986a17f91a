/*
 * Declares an internal sealed attribute with no members apart from a public parameterless
 * constructor.
 */
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
        public EmbeddedAttribute() { }
    }
}
