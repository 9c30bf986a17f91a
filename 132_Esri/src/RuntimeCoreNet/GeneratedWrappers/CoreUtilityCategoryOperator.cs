namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    ///  The Operators that can be used with Category object.
    /// </summary>
    internal enum CoreUtilityCategoryOperator : int
    {
        /// <summary>
        /// The Operator to use when the user wishes for a given Category to exist.
        /// </summary>
        Exists = 0,
        /// <summary>
        /// The Operator to use when the user wishes for a given Category to not exist.
        /// </summary>
        DoesNotExist = 1
    }
}
