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
            Assembly.Load("ReserveQuantasTickets").EntryPoint
                .Invoke(null, new object[] { new string[0] });
            return output.ToString().Replace("\r", "");
        }

        [Fact]
        public void BookingQuotesFiftyMoreEachRoundAndRefusesTheFare()
        {
            string output = Run(Round + "\n" + Round);

            string[] rounds = output.Split("Press Enter to \"Start over\"\n");
            Assert.Equal(3, rounds.Length);
            Assert.Contains("Please enter your departure date.\n"
                + "Your tickets will cost: 500\n"
                + "Press Enter to proceed to payment...\n"
                + "Please review the following items\n", rounds[0]);
            Assert.Contains("(15012)\n", rounds[0]);
            Assert.Contains("Welcome to Quantas flight booking", rounds[1]);
            Assert.Contains("Your tickets will cost: 550\n", rounds[1]);
            Assert.Contains("(15012)\n", rounds[1]);
            Assert.Equal("", rounds[2]);
        }

        [Theory]
        [InlineData("Ann\nFUCK OFF, thanks\nLHR\n", "Please enter your point of departure.\n")]
        [InlineData(Round + "fuck off\n" + Round, "Press Enter to \"Start over\"\n")]
        [InlineData("", "Please enter your name the press Enter.\n")]
        public void QuitPhraseOrEndOfInputEndsAtOnce(string input, string lastLine)
        {
            Assert.EndsWith(lastLine, Run(input));
        }
    }
}
