using System;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A worldview is a unique perspective for displaying content on a map based on a user's geopolitical location.
    /// Content such as boundaries or names may be displayed differently depending on the worldview. Each worldview
    /// has a unique set of applicable data (e.g. boundaries) that is intended to be shown for the correct cultural and
    /// political context.
    /// </summary>
    /// <remarks>Worldview is just one dimension being visualized. Worldview is distinct from the locale
    /// (e.g. display or decimal formatting for locale), the view region of a map (i.e. the spatial extent of data that
    /// should be available to view), and the user account (i.e. which content the user has access to).</remarks>
    /// <since>200.1.0</since>
    public sealed class Worldview
    {
        /// <summary>
        /// This is the core worldview behind the wrapper. Code and DisplayName read through to it
        /// on every access, so neither value is cached here.
        /// </summary>
        internal CoreWorldview CoreWorldview { get; }

        /// <summary>
        /// The private constructor wraps an existing core object without checking it. The public
        /// constructor and CreateFromCore both go through it.
        /// </summary>
        private Worldview(CoreWorldview coreWorldview)
        {
            CoreWorldview = coreWorldview;
        }

        /// <summary>
        /// Null maps to null, so a missing worldview from the core appears as a null wrapper.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreWorldview))]
        internal static Worldview? CreateFromCore(CoreWorldview? coreWorldview)
        {
            // Returning early here keeps the private constructor from ever receiving a null core
            // object.
            if (coreWorldview == null)
                return null;
            return new Worldview(coreWorldview);
        }

        #region Public API

        /// <summary>
        /// Constructs a worldview corresponding to a two-character worldview code.
        /// </summary>
        /// <param name="code">Two-character ISO 3166-1 (alpha-2) country code which indicates the worldview.</param>
        /// <since>200.1.0</since> 
        public Worldview(string code) : this(new CoreWorldview(code ?? throw new ArgumentNullException(nameof(code)))) 
        {
        }

        /// <summary>
        /// The two-character ISO 3166-1 (alpha-2) country code which indicates the worldview.
        /// </summary>
        /// <since>200.1.0</since> 
        public string Code => CoreWorldview.Code;

        /// <summary>
        /// A label to display in the user interface for this worldview.
        /// </summary>
        /// <since>200.1.0</since> 
        public string DisplayName => CoreWorldview.DisplayName;

        /// <summary>
        /// A worldview reflecting the perspective of China.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview China => _lazyChina.Value;
        /// <summary>
        /// Each predefined worldview is created on first access and then cached for the life of the
        /// process. Repeated reads of China therefore return the same instance. Lazy&lt;T&gt;
        /// defaults to a thread-safe mode, so concurrent first reads still see one instance.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyChina = new(() => CreateFromCore(CoreWorldview.China())!);

        /// <summary>
        /// A worldview reflecting the perspective of India.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview India => _lazyIndia.Value;
        /// <summary>
        /// This is cached like China, and it is a separate instance from one built with the public
        /// code constructor.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyIndia = new(() => CreateFromCore(CoreWorldview.India())!);

        /// <summary>
        /// A worldview reflecting the perspective of Israel.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview Israel => _lazyIsrael.Value;
        /// <summary>
        /// This follows the same lazy, cached pattern. The null-forgiving operator relies on the
        /// core factory returning non-null.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyIsrael = new(() => CreateFromCore(CoreWorldview.Israel())!);

        /// <summary>
        /// A worldview reflecting the perspective of Japan.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview Japan => _lazyJapan.Value;
        /// <summary>
        /// It is built on first access and reused afterwards.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyJapan = new(() => CreateFromCore(CoreWorldview.Japan())!);

        /// <summary>
        /// A worldview reflecting the perspective of Morocco.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview Morocco => _lazyMorocco.Value;
        /// <summary>
        /// It is created once, lazily, on first read.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyMorocco = new(() => CreateFromCore(CoreWorldview.Morocco())!);

        /// <summary>
        /// A worldview reflecting the perspective of Pakistan.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview Pakistan => _lazyPakistan.Value;
        /// <summary>
        /// Each property owns its own Lazy, so touching one worldview never builds the others.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyPakistan = new(() => CreateFromCore(CoreWorldview.Pakistan())!);

        /// <summary>
        /// A worldview reflecting the perspective of South Korea.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview SouthKorea => _lazySouthKorea.Value;
        /// <summary>
        /// This is lazily created and cached like the others.
        /// </summary>
        private static readonly Lazy<Worldview> _lazySouthKorea = new(() => CreateFromCore(CoreWorldview.SouthKorea())!);

        /// <summary>
        /// A worldview reflecting the perspective of the United Arab Emirates.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview UnitedArabEmirates => _lazyUnitedArabEmirates.Value;
        /// <summary>
        /// It is built once on first access.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyUnitedArabEmirates = new(() => CreateFromCore(CoreWorldview.UnitedArabEmirates())!);

        /// <summary>
        /// A worldview reflecting the perspective of the United States of America.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview UnitedStatesOfAmerica => _lazyUnitedStatesOfAmerica.Value;
        /// <summary>
        /// This is lazily created and shared by every caller.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyUnitedStatesOfAmerica = new(() => CreateFromCore(CoreWorldview.UnitedStatesOfAmerica())!);

        /// <summary>
        /// A worldview reflecting the perspective of Vietnam.
        /// </summary>
        /// <since>200.1.0</since>
        public static Worldview Vietnam => _lazyVietnam.Value;
        /// <summary>
        /// This is the last predefined worldview, created on first read and cached.
        /// </summary>
        private static readonly Lazy<Worldview> _lazyVietnam = new(() => CreateFromCore(CoreWorldview.Vietnam())!);

        #endregion Public API
    }
}
