// Stands in for System.Activities.ActivityContext of the workflow library: one running activity's
// instance ids, the host's extensions and the values of its arguments.
namespace System.Activities
{
    using System.Collections.Generic;
    using System.Linq;

    public class ActivityContext
    {
        private readonly IList<object> extensions;
        private readonly Dictionary<Argument, object> values = new Dictionary<Argument, object>();

        internal ActivityContext(Guid workflowInstanceId, string activityInstanceId, IList<object> extensions)
        {
            WorkflowInstanceId = workflowInstanceId;
            ActivityInstanceId = activityInstanceId;
            this.extensions = extensions;
        }

        public string ActivityInstanceId { get; private set; }

        public Guid WorkflowInstanceId { get; private set; }

        /// <summary>The first extension the host added that is a T; null when there is none.</summary>
        public T GetExtension<T>() where T : class
        {
            return extensions.OfType<T>().FirstOrDefault();
        }

        internal object GetValue(Argument argument)
        {
            object value;
            return values.TryGetValue(argument, out value) ? value : argument.DefaultValue;
        }

        internal void SetValue(Argument argument, object value)
        {
            values[argument] = value;
        }
    }
}
