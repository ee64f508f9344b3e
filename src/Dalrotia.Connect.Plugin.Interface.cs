/*
 * Defines the contract for plugins that report device events: an event-args type pairing an event
 * type string with string parameters, an empty base interface, and a producer interface exposing
 * Start, Stop and a DeviceEventCreated event.
 */
namespace Dalrotia.Connect.Plugin.Interface
{
    using System;
    using System.Collections.Generic;

    #region Public Classes

    public class DeviceEventCreatedEventArgs : EventArgs
    {
        #region Public Constructors

        /// <summary>
        /// Chains to the two-argument constructor with a new empty dictionary, so this path never
        /// leaves EventParameters null.
        /// </summary>
        public DeviceEventCreatedEventArgs(string eventType) : this(eventType, new Dictionary<string, string>())
        {
        }

        public DeviceEventCreatedEventArgs(string eventType, Dictionary<string, string> eventParameters)
        {
            this.EventType = eventType;
            // Keeps the caller's dictionary reference rather than a copy, so a null argument
            // yields null here.
            this.EventParameters = eventParameters;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// The private setter fixes the reference after construction, but the dictionary's entries
        /// stay mutable.
        /// </summary>
        public Dictionary<string, string> EventParameters { get; private set; }

        public string EventType { get; private set; }

        #endregion Public Properties
    }

    #endregion Public Classes
}
namespace Dalrotia.Connect.Plugin.Interface
{
    using System;
    using System.Collections.Generic;

    #region Public Interfaces

    /// <summary>
    /// Declares no members; IDeviceEventProducer derives from it as its common base type.
    /// </summary>
    public interface IPlugin
    {
    }

    public interface IDeviceEventProducer : IPlugin
    {
        #region Public Events

        event EventHandler<DeviceEventCreatedEventArgs> DeviceEventCreated;

        #endregion Public Events

        #region Public Methods

        void Start();

        void Stop();
        #endregion Public Methods
    }

    #endregion Public Interfaces
}
