// Stands in for System.Activities.OutArgument of the workflow library: an argument carrying a value
// out of an activity.
namespace System.Activities
{
    public abstract class OutArgument : Argument
    {
        internal OutArgument()
        {
        }
    }
}
