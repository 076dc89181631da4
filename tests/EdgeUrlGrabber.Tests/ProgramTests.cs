/*
 * Runs the program's entry point with console output redirected into a string and checks that it
 * prints exactly the not-found line.
 */
using System;
using System.IO;
using Xunit;

namespace EdgeUrlGrabber.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ReportsNotFoundWhenNoEdgeWindowIsOpen()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                typeof(EdgeUrlReader).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                // Restoring in finally keeps a throwing run from leaving Console redirected.
                Console.SetOut(console);
            }
            Assert.Equal("Edge info not found." + Environment.NewLine, output.ToString());
        }
    }
}
