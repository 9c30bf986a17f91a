// Stands in for System.Activities.Activity of the workflow library: the base of every activity a
// WorkflowInvoker runs.
namespace System.Activities
{
    public abstract class Activity
    {
        internal Activity()
        {
        }
    }
}
