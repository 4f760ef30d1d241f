/*
 * Runs the console program end to end on scripted standard input and captures its output, checking
 * the quoted price across two bookings and where the output stops for given inputs.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ReserveQuantasTickets
{
    // Both tests swap the process-wide Console, so they stay in one class and never run at once.
    public class ProgramTests
    {
        const string Round = "Ann\nSYD\nLHR\n1 Jan\n9 Jan\n1 Jan\n\n";

        static string Run(string input)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // Invokes the entry point in-process with an empty argument array, so the program
            // reads and writes the console redirected just above.
            Assembly.Load("ReserveQuantasTickets").EntryPoint
                .Invoke(null, new object[] { new string[0] });
            // Dropping carriage returns lets every expected string use bare newlines on any
            // platform.
            return output.ToString().Replace("\r", "");
        }

        [Fact]
        public void BookingQuotesFiftyMoreEachRoundAndRefusesTheFare()
        {
            // Two rounds joined by a blank line should yield three pieces, the last empty because
            // output ends with the start-over prompt.
            string[] rounds = Run(Round + "\n" + Round).Split("Press Enter to \"Start over\"\n");

            Assert.Equal(3, rounds.Length);
            Assert.Equal("", rounds[2]);
            for (int i = 0; i < 2; i++)
            {
                Assert.Contains("Welcome to Quantas flight booking", rounds[i]);
                // The quote rises by fifty each round: i = 0 expects 500, i = 1 expects 550.
                Assert.Contains("Please enter your departure date.\nYour tickets will cost: "
                    + (500 + 50 * i) + "\nPress Enter to proceed to payment...\n", rounds[i]);
                Assert.EndsWith("(15012)\n", rounds[i]);
            }
        }

        [Theory]
        [InlineData("Ann\nFUCK OFF, thanks\nLHR\n", "Please enter your point of departure.\n")]
        [InlineData(Round + "fuck off\n" + Round, "Press Enter to \"Start over\"\n")]
        [InlineData("", "Please enter your name the press Enter.\n")]
        public void QuitPhraseOrEndOfInputEndsAtOnce(string input, string lastLine)
        {
            // Output must end on the given line, so nothing more is printed after that input.
            Assert.EndsWith(lastLine, Run(input));
        }
    }
}
