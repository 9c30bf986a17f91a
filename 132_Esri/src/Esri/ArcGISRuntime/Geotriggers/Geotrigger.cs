using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geotriggers;
using System;
using Esri.ArcGISRuntime.Arcade;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geotriggers
{
    /// <summary>
    /// An event trigger that monitors for an event and sends notifications to a specified recipient.
    /// </summary>
    /// <remarks>
    /// A geotrigger is used to monitor a feed provided by a device or simulator. <see cref="Geotrigger"/>
    /// is a base class for more specific types of geotriggers defining specific trigger events.
    /// </remarks>
    /// <since>100.8</since>
    public abstract class Geotrigger : Esri.ArcGISRuntime.Internal.ICoreInstanceOwner
    {
        /// <summary>
        /// Feed and RequestedActions have no initialized flag because GetNonNull fills them only
        /// when not null; MessageExpression has one so that a null expression stays cached.
        /// </summary>
        private GeotriggerFeed? _lazyFeed;
        private ArcadeExpression? _lazyMessageExpression;
        private bool _lazyMessageExpressionInitialized;
        private System.Collections.Generic.IList<string>? _lazyRequestedActions;

        private protected Geotrigger(CoreGeotrigger coreGeotrigger)
        {
            CoreGeotrigger = coreGeotrigger;
            // Registers this wrapper as the owner of the core object so CreateInstanceOwner can
            // hand back this same instance later.
            CoreGeotrigger.SetInstanceOwner(this);
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreGeotrigger))]
        internal static Geotrigger? CreateFromCore(CoreGeotrigger? coreGeotrigger)
        {
            if (coreGeotrigger == null)
            {
                return null;
            }

            // Only fence triggers are known; any other core type throws ArgumentException.
            return coreGeotrigger.ObjectType switch
            {
                CoreGeotriggerType.FenceGeotrigger => FenceGeotrigger.CreateFromCore((CoreFenceGeotrigger)coreGeotrigger),
                _ => throw new ArgumentException($"Unknown type: {coreGeotrigger.ObjectType}", nameof(coreGeotrigger)),
            };
        }

        internal CoreGeotrigger CoreGeotrigger
        {
            get;
        }

        /// <summary>
        /// Shared with subclasses such as FenceGeotrigger so that all lazy members of one trigger
        /// use a single lock.
        /// </summary>
        private protected readonly object _thisLock = new object();

        /// <summary>
        /// The live data feed that is being monitored by a geotrigger implementation.
        /// </summary>
        /// <remarks>
        /// An input feed represents real-time streaming data or historical movement of people or assets that
        /// implements a specific type of characteristic you want to monitor for and take action on.
        /// </remarks>
        /// <since>100.8</since>
        public GeotriggerFeed? Feed
        {
            get
            {
                // Static lambda: captures nothing and reads only the core object passed in.
                return RuntimeLazy.GetNonNull(ref _lazyFeed, _thisLock, CoreGeotrigger, static (c) => GeotriggerFeed.CreateFromCore(c.Feed));
            }
            private protected set
            {
                // Sets the cache without the lock and without touching the core object.
                _lazyFeed = value;
            }
        }

        /// <summary>
        /// Get the Geotrigger's unique identifier.
        /// </summary>
        /// <remarks>
        /// The unique identifier of the geotrigger, which is encoded in the knowledge
        /// file. A knowledge file may contain multiple geotrigger definitions.
        /// </remarks>
        /// <since>100.8</since>
        public string GeotriggerId
        {
            get
            {
                return CoreGeotrigger.GeotriggerId;
            }
        }

        /// <summary>
        /// Gets or sets an arcade expression that will be used to associate a message with the notification event.
        /// </summary>
        /// <remarks>
        /// Defines an arcade expression that will be executed to yield a custom message returned as part of the notification
        /// event.
        /// </remarks>
        /// <since>100.14</since>
        public ArcadeExpression? MessageExpression
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyMessageExpression, ref _lazyMessageExpressionInitialized, _thisLock, CoreGeotrigger, (c) => ArcadeExpression.CreateFromCore(c.MessageExpression));
            }
            set
            {
                // The core write and cache update happen under the getter's lock so both stay
                // consistent for readers.
                lock (_thisLock)
                {
                    // Null clears the expression on the core object as well.
                    CoreGeotrigger.MessageExpression = value?.CoreArcadeExpression;
                    _lazyMessageExpression = value;
                    _lazyMessageExpressionInitialized = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the geotrigger.
        /// </summary>
        /// <remarks>
        /// The <see cref="Name"/> can be anything you want to call the specific rule defined by the geotrigger.
        /// </remarks>
        /// <since>100.14</since>
        public string Name
        {
            get
            {
                return CoreGeotrigger.Name;
            }
            set
            {
                CoreGeotrigger.Name = value;
            }
        }

        /// <summary>
        /// Gets a value of the strings used to define actions respond to a geotriggerNotification event.
        /// </summary>
        /// <remarks>
        /// The <see cref="RequestedActions"/> can be used to provide custom actions. These actions could be used, for example, to notify your app to display a notification message on a map or play a sound.
        /// </remarks>
        /// <since>100.14</since>
        public System.Collections.Generic.IList<string> RequestedActions
        {
            get
            {
                // The wrapper is built once and then reused, so all callers share the same list.
                return RuntimeLazy.GetNonNull(ref _lazyRequestedActions, _thisLock, CoreGeotrigger, c => new StringCollection(c.RequestedActions));
            }
        }
    }
}
