/*
 * Alignments numbered implicitly from zero, from left as 0 to justify as 3.
 */
namespace RuntimeCoreNet
{
    internal enum CoreHorizontalTextAlignment
    {
        alignment_left,
        alignment_center,
        alignment_right,
        alignment_justify,
    }
}
