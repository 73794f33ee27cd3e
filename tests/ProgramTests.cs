/*
 * Tests feed scripted standard input to the ConsoleApp1 entry point and check the captured
 * non-empty output lines by count, position and ending.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgramTests
    {
        static string[] Run(string input)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // The entry point gets one empty string array, so it must accept a string[] parameter.
            Assembly.Load("ConsoleApp1").EntryPoint.Invoke(null, new object[] { new string[0] });
            // Blank lines are dropped, so the indices asserted below count only non-empty output
            // lines.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void SumAndAverage()
        {
            var lines = Run("3\nq\n");
            Assert.Equal(8, lines.Length);
            // ToString uses the current culture, so this matches only if the program formats the
            // value with that same culture.
            Assert.EndsWith((1 / 3.0).ToString(), lines[1]);
            Assert.EndsWith("toplamı: 1", lines[2]);
            Assert.EndsWith("toplamı: 3", lines[4]);
            Assert.EndsWith("ortalaması: 2", lines[5]);
            Assert.EndsWith("toplamı: 6", lines[6]);
        }

        [Fact]
        public void TextZeroAndEndPrintNoResult()
        {
            var lines = Run("Q\n0\n");
            Assert.Equal(3, lines.Length);
            // Every line must start with the prompt text, so no result line may appear for these
            // inputs.
            Assert.All(lines, line => Assert.StartsWith("Lütfen", line));
        }
    }
}
