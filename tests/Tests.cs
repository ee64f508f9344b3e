/*
 * Checks that DeviceEventCreatedEventArgs keeps the parameter dictionary it is given by reference,
 * null included, and that each one-argument instance gets its own empty dictionary. Also checks
 * that the example prints one line per input line.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Dalrotia.Connect.Plugin.Interface;
    using Xunit;

    #region Public Classes

    public class Tests
    {
        [Fact]
        public void ArgsKeepTheDictionaryGiven()
        {
            var parameters = new Dictionary<string, string>();
            Assert.Same(parameters, new DeviceEventCreatedEventArgs("a", parameters).EventParameters);
            Assert.Null(new DeviceEventCreatedEventArgs("a", null).EventParameters);
            // The assignment keeps this empty dictionary so the next assertion can compare it with
            // a second instance's.
            Assert.Empty(parameters = new DeviceEventCreatedEventArgs("a").EventParameters);
            Assert.NotSame(parameters, new DeviceEventCreatedEventArgs("a").EventParameters);
        }

        [Fact]
        public void ExamplePrintsEachLine()
        {
            var output = new StringWriter();
            // Both lines end in a newline, so ReadLine then returns null and Start returns after
            // two events.
            Console.SetIn(new StringReader("door open\nping\n"));
            Console.SetOut(output);
            Example.LineEventProducer.Main();
            Assert.Equal("line: [text, door open]\nline: [text, ping]\n", output.ToString());
        }
    }

    #endregion Public Classes
}
