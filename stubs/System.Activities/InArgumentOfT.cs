// Stands in for System.Activities.InArgument<T> of the workflow library: a typed value carried into
// an activity, read with Get in its context.
namespace System.Activities
{
    public sealed class InArgument<T> : InArgument
    {
        public InArgument()
        {
        }

        internal override Type ArgumentType
        {
            get { return typeof(T); }
        }

        public T Get(ActivityContext context)
        {
            return (T)context.GetValue(this);
        }
    }
}
