/*
 * Turns each line of standard input into a "line" device event that holds the text under "text".
 * Main attaches a printing handler and runs the producer on its own thread until input ends.
 */
namespace Example
{
    using System;
    using System.Collections.Generic;
    using Dalrotia.Connect.Plugin.Interface;

    #region Public Classes

    /// <summary>
    /// A producer plug-in that raises an event for each line of standard input;
    /// Main is its host, which prints them.
    /// </summary>
    public class LineEventProducer : IDeviceEventProducer
    {
        /// <summary>
        /// Checked only before each read, so Stop does not interrupt a ReadLine that is already
        /// blocking.
        /// </summary>
        private volatile bool stopped;

        public event EventHandler<DeviceEventCreatedEventArgs> DeviceEventCreated;

        public static void Main()
        {
            IDeviceEventProducer producer = new LineEventProducer();
            // Each dictionary entry prints as "[key, value]", for example "line: [text, ping]".
            producer.DeviceEventCreated += (sender, e) => Console.WriteLine("{0}: {1}", e.EventType, string.Join(", ", e.EventParameters));
            producer.Start();
            producer.Stop();
        }

        public void Start()
        {
            string line;
            while (!this.stopped && (line = Console.ReadLine()) != null)
            {
                // With no subscribers the line is still consumed but dropped.
                this.DeviceEventCreated?.Invoke(this, new DeviceEventCreatedEventArgs("line", new Dictionary<string, string> { { "text", line } }));
            }
        }

        public void Stop()
        {
            this.stopped = true;
        }
    }

    #endregion Public Classes
}
