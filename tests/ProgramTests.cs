/*
 * Runs the UploadPZ program's entry point with given arguments while console output is captured,
 * then checks the text the stub library prints for an upload.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace UploadPZ.Tests
{
    public class ProgramTests
    {
        static string Run(params string[] args)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // The string array is wrapped in an object array so that it reaches the entry point as
            // its single parameter instead of being spread out as several arguments.
            Assembly.Load("UploadPZ").EntryPoint.Invoke(null, new object[] { args });
            return output.ToString();
        }

        [Fact]
        public void UploadsYearAndDateWithNote()
        {
            // Expected text follows the stub's format: year, date as yyyy-MM-dd, then the note.
            Assert.Equal("upload 2025 2025-01-31 Januar" + Environment.NewLine,
                Run("localhost", "lohn", "2025", "2025-01-31", "Januar"));
        }

        [Fact]
        public void ThreeArgumentsDoNothing()
        {
            Assert.Empty(Run("localhost", "lohn", "2025"));
        }
    }
}
