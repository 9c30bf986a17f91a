using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.ArcGISServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime
{
	/// <summary>
	/// Represents a time value.
	/// </summary>
	/// <remarks>
	/// A <see cref="TimeValue"/> specifies a duration, such as the duration
	/// of a window of time, and a unit for the duration.
	/// </remarks>
	public class TimeValue
	{
		/// <summary>
		/// Duration and Unit read from this core object on every access; nothing is cached here.
		/// </summary>
		private readonly CoreTimeValue _coreReference;

		internal CoreTimeValue CoreTimeValue => _coreReference;

		private TimeValue(CoreTimeValue coreTimeValue)
		{
			_coreReference = coreTimeValue;
		}

		[return: NotNullIfNotNull("coreTimeValue")]
		internal static TimeValue? CreateFromCore(CoreTimeValue? coreTimeValue)
		{
			// Null in, null out. Each call makes a new wrapper around the core value.
			return null == coreTimeValue ? null : new TimeValue(coreTimeValue);
		}

		/// <summary>
		/// Creates a <see cref="TimeValue"/>.
		/// </summary>
		/// <param name="duration">The duration is the length of a window of time.</param>
		/// <param name="unit">The unit of time.</param>
		public TimeValue(double duration, TimeUnit unit)
			: this(new CoreTimeValue(duration, (CoreTimeUnit)unit))
		{
		}

		/// <summary>
		/// The duration is the length of a window of time.
		/// </summary>
		public double Duration => _coreReference.Duration;

		/// <summary>
		/// The <see cref="TimeUnit"/> enum indicates time components.
		/// </summary>
		public TimeUnit Unit => (TimeUnit)_coreReference.Unit;
	}
}
