// Stands in for System.Activities.CodeActivityContext of the workflow library: the context a
// CodeActivity's Execute gets.
namespace System.Activities
{
    using System.Collections.Generic;

    public sealed class CodeActivityContext : ActivityContext
    {
        internal CodeActivityContext(Guid workflowInstanceId, string activityInstanceId, IList<object> extensions)
            : base(workflowInstanceId, activityInstanceId, extensions)
        {
        }
    }
}
