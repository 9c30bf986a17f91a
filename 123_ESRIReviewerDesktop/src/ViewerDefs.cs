using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop
{
	/// <summary>
    /// The enums below must have a value of zero assigned, as this also 
    /// convinently matches up with its default value of zero
	/// </summary>
    [ComVisible(false)]
    public enum eUpdateModelMode
    {
        revUMMAdd = 0,
        revUMMUpdate = 1,
        revUMMDelete = 2,
        revUMMUnknown = 3
    }

    [ComVisible(false)]
    public enum eSortOrder
    {
        /// <summary>
        /// Ascending is 0, so it is the default. Unknown is kept last, at 2.
        /// </summary>
        eAscending = 0,
        eDescending = 1,
        eUnknown = 2,
        Asc = eAscending
    }

    [ComVisible(false)]
    public enum RevTableTemplateType
    {
        /// <summary>
        /// Default is 0, so it is also the enum's default value.
        /// </summary>
        Default = 0,
        Review = 1,
        Correction = 2
    }

    /// <summary>
    /// The values are explicit, 0 to 6, with None as the default. Keep the numbers if they are
    /// stored anywhere.
    /// </summary>
    internal enum WhatToCheckOnOff
    {
        None = 0,
        All = 1,
        Points = 2,
        Lines = 3,
        Polys = 4,
        Anno = 5,
        Table = 6
    }
}
