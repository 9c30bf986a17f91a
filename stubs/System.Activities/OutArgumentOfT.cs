// Stands in for System.Activities.OutArgument<T> of the workflow library: a typed value an activity
// sets with Set in its context and its invoker hands back.
namespace System.Activities
{
    public sealed class OutArgument<T> : OutArgument
    {
        public OutArgument()
        {
        }

        internal override Type ArgumentType
        {
            get { return typeof(T); }
        }

        public void Set(ActivityContext context, T value)
        {
            context.SetValue(this, value);
        }
    }
}
