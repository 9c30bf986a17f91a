/*
 * Kinds of edit; Unknown is -1, so a default zero value reads as Add.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreEditOperation
    {
        Unknown = -1,
        Add = 0,
        Update = 1,
        Delete = 2,
    }
}
