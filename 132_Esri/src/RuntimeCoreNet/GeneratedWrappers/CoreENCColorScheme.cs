/*
 * Three ENC color schemes numbered from 1, so a default zero names none.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreENCColorScheme
    {
        Day = 1,
        Dusk = 2,
        Night = 3,
    }
}
