/*
 * Runs a console booking loop that prompts for trip details, reading a line after each prompt,
 * then quotes a fare and reports that it cannot be confirmed before starting over. Every read goes
 * through UserIsFedUp, so end of input or the exit phrase at any prompt ends the program.
 */
using System;

namespace ReserveQuantasTickets
{
    class Program
    {
        static void Main(string[] args)
        {
            // Declared outside the loop so the quoted fare keeps rising: 450 shows as 500 on the
            // first pass and 550 on the second.
            int price = 450;

            do
            {
                Console.WriteLine("********************"
                                + "********************"
                                + "****************");
                Console.WriteLine("********"
                                + " Welcome to Quantas flight booking "
                                + "*************");
                Console.WriteLine("********************"
                                + "********************"
                                + "****************");
                Console.WriteLine("Please enter your name the press Enter.");
                if (UserIsFedUp()) { return; }
                Console.WriteLine("Please enter your point of departure.");
                if (UserIsFedUp()) { return; }
                Console.WriteLine("Please enter your destination.");
                if (UserIsFedUp()) { return; }
                Console.WriteLine("Please enter your departure date.");
                if (UserIsFedUp()) { return; }
                Console.WriteLine("Please enter your return date.");
                if (UserIsFedUp()) { return; }
                Console.WriteLine("Please enter your departure date.");
                if (UserIsFedUp()) { return; }
                // The assignment inside the argument stores the raised fare before it is printed,
                // so the next round starts from it.
                Console.WriteLine("Your tickets will cost: {0}",
                                    price = price + 50);
                Console.WriteLine("Press Enter to proceed to payment...");
                if (UserIsFedUp()) { return; }
                Console.WriteLine("Please review the following items");
                Console.WriteLine("* We are unable to confirm the fare "
                    + "for the flights you have selected. Please cancel these "
                    + "segments and choose a different fare or flights and "
                    + "resubmit your confirmation request. (15012)");
                // The loop condition reads the reply here, and any line other than the exit phrase
                // starts a new round.
                Console.WriteLine("Press Enter to \"Start over\"");
            } while (!UserIsFedUp());
        }
        static bool UserIsFedUp()
        {
            string line = Console.ReadLine();
            // A null line means input has ended and counts as quitting; lowercasing first lets the
            // ordinal prefix check match any casing.
            if (line == null
                || line.ToLower().StartsWith("fuck off", StringComparison.Ordinal))
            {
                // "fuck off" typed
                return true;
            }

            // anything else
            return false;
        }
    }
}
