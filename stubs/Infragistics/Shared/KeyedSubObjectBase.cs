// Stands in for the control suite's keyed sub-object (Infragistics.Shared.KeyedSubObjectBase): a sub-object a
// collection can find by its key.
namespace Infragistics.Shared
{
    public abstract class KeyedSubObjectBase : SubObjectBase
    {
        public virtual string Key { get; set; }
    }
}
