namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Represents a 2-dimensional (XY) mathematical coordinate.
/// </summary>
internal struct CoreCoordinate2D
{
    #region Fields

    /// <summary>
    /// The first dimension (horizontal position) of the mathematical coordinate.
    /// </summary>
    public double X;
    /// <summary>
    /// The second dimension (vertical position) of the mathematical coordinate.
    /// </summary>
    public double Y;

    #endregion // Fields
}
