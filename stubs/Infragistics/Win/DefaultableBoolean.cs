// Stands in for the control suite's three-state boolean (Infragistics.Win.DefaultableBoolean).
namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default = 0,
        True = 1,
        False = 2,
        /// <summary>
        /// The same as False, under the name some settings use.
        /// </summary>
        No = False
    }
}
