/*
 * Runs Program.Main on fixed input by swapping the console's reader and writer, then compares the
 * printed text; it also checks OneBasedIntArray's Clone and equality.
 */
using System;
using System.IO;
using MaxRepeat;
using Xunit;

namespace MaxRepeat.Tests
{
    // Main reads and writes the shared console, so every test of it stays in this one class.
    public class ProgramTests
    {
        private static string Run(string input) {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Program.Main();
            // Line endings become "\n" so expected strings match on any platform.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void PrintsTheMostFrequentNumber() {
            Assert.Equal("2\n", Run("5\n1 2 2 3 2\n"));
        }

        [Fact]
        public void MessageOnlyWhenNoNumberRepeats() {
            Assert.Equal("5\n", Run("3\n5 5 1\n"));
            // In 3 2 3 2 both values appear twice, and 3 is expected.
            Assert.Equal("3\n", Run("4\n3 2 3 2\n"));
            // With no repeat, the first element 4 still prints before the message line.
            Assert.Equal("4\nВ массиве нет максималльного числа\n", Run("3\n4 7 9\n"));
        }

        [Fact]
        public void CloneIsASeparateEqualCopy() {
            var original = new OneBasedIntArray();
            original.ZeroBasedArray[0] = 7;
            var copy = original.Clone();
            Assert.True(copy == original);
            Assert.Equal<int>(original, copy);
            copy.ZeroBasedArray[OneBasedIntArray.UpperIndex - 1] = 1;
            Assert.True(copy != original);
            // Changing the copy's last slot leaves the original at its default 0.
            Assert.Equal(0, original.ZeroBasedArray[OneBasedIntArray.UpperIndex - 1]);
        }
    }
}
