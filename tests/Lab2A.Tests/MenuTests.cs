/*
 * Tests the console menu program end to end by launching its built Lab2A.dll through the dotnet
 * host, feeding menu choices and dimensions on standard input and checking the printed report. Run
 * sends all the input at once and returns everything written to standard output. Row then picks
 * one shape's line out of that text by its leading type name. The theory checks the fixed-width
 * columns of every shape row, and the facts check the header order, the total count and the
 * messages for bad input.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Lab2A.Tests
{
    /// <summary>
    /// Runs the built program as a child process, types the given lines into the menu and reads
    /// what it prints.
    /// </summary>
    public class MenuTests
    {
        private static string Run(params string[] lines)
        {
            // The DLL is looked up in the test's own output folder, so the program's build output
            // must be copied next to the test assembly.
            ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Lab2A.dll"));
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            // With input redirected the closing ReadKey throws once the report is printed.
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                process.StandardInput.Write(string.Join("\n", lines) + "\n");
                // Closing the stream gives the program end-of-input after the last line, so a read
                // past the scripted input cannot wait for more.
                process.StandardInput.Close();
                // Standard output is read to the end before WaitForExit, so the child cannot stall
                // on a full output pipe while the test waits for it to exit.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }//end Run

        // The report row of a shape, or null when it has none.
        private static string Row(string output, string type)
        {
            foreach (string line in output.Split('\n'))
            {
                // The trailing space makes the type match a whole word at the start of the line,
                // and the first matching line is returned.
                if (line.StartsWith(type + " "))
                {
                    return line;
                }
            }
            return null;
        }//end Row

        [Theory]
        [InlineData("1", "2.5,4", "Rectangle", "10", "", "2.5 L x 4 W")]
        [InlineData("2", "3", "Square", "9", "", "3 L")]
        [InlineData("3", "2,3,4", "Box", "52", "24", "2 L x 3 W x 4 H")]
        [InlineData("4", "2", "Cube", "24", "8", "2 L")]
        [InlineData("5", "2,3", "Ellipse", "18.85", "", "2 R1 x 3 R2")]
        [InlineData("6", "2", "Circle", "12.57", "", "2 R")]
        [InlineData("7", "1,2", "Cylinder", "18.85", "6.28", "1 R x 2 H")]
        [InlineData("8", "1", "Sphere", "12.57", "4.19", "1 R")]
        [InlineData("9", "3,5", "Triangle", "7.5", "", "3 H x 5 B")]
        [InlineData("10", "2", "Tetrahedron", "6.93", "0.94", "2 H")]
        public void EachChoiceAddsItsShapeRow(string choice, string dimensions, string type, string area, string volume, string shown)
        {
            // Each comma becomes a newline so that every dimension answers its own prompt, for
            // example "2.5,4" is sent as the lines "2.5" and "4". Choice 11 then ends the menu.
            string row = Row(Run(choice, dimensions.Replace(',', '\n'), "11"), type);

            Assert.NotNull(row);
            // Each column is 21 characters wide: type, area, volume, then dimensions from index
            // 63. Two-dimensional shapes leave the volume column blank.
            Assert.Equal(type, row.Substring(0, 21).Trim());
            Assert.Equal(area, row.Substring(21, 21).Trim());
            Assert.Equal(volume, row.Substring(42, 21).Trim());
            Assert.Equal(shown, row.Substring(63).Trim());
        }//end EachChoiceAddsItsShapeRow

        [Fact]
        public void FinishPrintsHeaderRowsInOrderAndTotal()
        {
            // Adds a Square with side 3, then a Cube with side 2, then finishes with 11.
            string output = Run("2", "3", "4", "2", "11");

            int header = output.IndexOf("Shape                Area                 Volume               Dimensions");
            int square = output.IndexOf(Row(output, "Square"));
            Assert.True(header >= 0);
            Assert.True(header < square);
            Assert.True(square < output.IndexOf(Row(output, "Cube")));
            Assert.Contains("Total number of shapes: 2", output);
        }//end FinishPrintsHeaderRowsInOrderAndTotal

        [Fact]
        public void NumberOutsideMenuShowsMessageAndMenuGoesOn()
        {
            string output = Run("12", "2", "3", "11");

            Assert.Contains("Invalid input 12 Please try again", output);
            Assert.NotNull(Row(output, "Square"));
            Assert.Contains("Total number of shapes: 1", output);
        }//end NumberOutsideMenuShowsMessageAndMenuGoesOn

        [Fact]
        public void TextThatIsNotANumberShowsMessageAndKeepsRows()
        {
            string output = Run("2", "3", "abc", "3", "2", "x", "11");

            string message = "Please enter a valid integer value";
            // Splitting on the message and subtracting one counts its occurrences. Here they come
            // from "abc" at the menu and "x" as the Box width.
            Assert.Equal(2, output.Split(message).Length - 1);
            Assert.NotNull(Row(output, "Square"));
            Assert.Null(Row(output, "Box"));
            // The Box whose width failed was still counted by the Shape constructor.
            Assert.Contains("Total number of shapes: 2", output);
        }//end TextThatIsNotANumberShowsMessageAndKeepsRows
    }//end MenuTests
}//end Lab2A.Tests
