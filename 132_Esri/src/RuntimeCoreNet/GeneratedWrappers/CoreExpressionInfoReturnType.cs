/*
 * Lists three return-type choices, numbered Automatic 0, Number 1, String 2.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreExpressionInfoReturnType
    {
        Automatic,
        Number,
        String,
    }
}
