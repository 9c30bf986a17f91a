/*
 * Defines a three-member enum whose members take the implicit values 0, 1 and 2.
 */
namespace ESRI.ReviewerServer.Framework.Engine
{
    public enum ReviewerDuplicateOptions
    {
        Database,
        Session,
        Allow
    }
}
