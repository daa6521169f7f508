/*
 * Runs the program's non-public Main with a "pieces" job and a missing database path, expecting
 * exit code 1 and a message naming the path.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Belvidor.Tests
{
    public class StartTests
    {
        [Fact]
        public void EasyUploaderJobWithMissingFileSaysSoAndEnds()
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured here and put back in the finally block, so a failing call
            // leaves the console as it was.
            Console.SetOut(output);
            int code;
            try
            {
                code = (int)typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new[] { "pieces", "/nonexistent/easyuploader.fdb" } });
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(1, code);
            Assert.Contains("Nie znaleziono pliku bazy EasyUploader: /nonexistent/easyuploader.fdb", output.ToString());
        }
    }
}
