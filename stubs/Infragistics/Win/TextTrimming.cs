// Stands in for the control suite's text trimming choice (Infragistics.Win.TextTrimming); maps onto the
// framework's StringTrimming.
namespace Infragistics.Win
{
    public enum TextTrimming
    {
        Default = 0,
        None = 1,
        Character = 2,
        Word = 3,
        EllipsisCharacter = 4,
        EllipsisWord = 5,
        EllipsisPath = 6
    }
}
