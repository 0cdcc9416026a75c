/*
 * Runs the ConsoleApp1 entry point with redirected console input and output, then checks the
 * printed lines and that the supplied input was read.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsBothExamplesInBothSyntaxesThenWaitsForEnter()
        {
            var output = new StringWriter();
            // A single newline lets the program's wait for Enter return instead of blocking the
            // test.
            Console.SetIn(new StringReader(Environment.NewLine));
            Console.SetOut(output);

            Assembly.Load("ConsoleApp1").EntryPoint.Invoke(null, new object[] { new string[0] });

            string[] expected = { "2", "4", "6", "8", "10", "2", "4", "6", "8", "10",
                "1", "2", "5", "6", "10", "1", "2", "5", "6", "10" };
            Assert.Equal(string.Join(Environment.NewLine, expected) + Environment.NewLine, output.ToString());
            // Peek returning -1 shows that the newline was consumed.
            Assert.Equal(-1, Console.In.Peek());
        }
    }
}
