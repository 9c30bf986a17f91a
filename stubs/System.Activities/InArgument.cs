// Stands in for System.Activities.InArgument of the workflow library: an argument carrying a value
// into an activity.
namespace System.Activities
{
    public abstract class InArgument : Argument
    {
        internal InArgument()
        {
        }
    }
}
