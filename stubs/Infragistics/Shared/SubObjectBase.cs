// Stands in for the control suite's sub-object base (Infragistics.Shared): an object owned by a control that
// carries a user tag.
namespace Infragistics.Shared
{
    public abstract class SubObjectBase
    {
        public object Tag { get; set; }

        /// <summary>
        /// Names of the properties a designer asks ApplyResources to set (kept, not acted on).
        /// </summary>
        public string ForceApplyResources { get; set; }
    }
}
