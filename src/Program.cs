/*
 * Prints the current local time followed by the command-line arguments, or usage text when the
 * only argument is "/?".
 */
using System;

namespace Now {
    class Program {
        static void Main(string[] args) {
            // Help needs exactly one argument equal to "/?"; "/?" alongside other words is echoed
            // as an ordinary message.
            if(args != null && args.Length == 1 && args[0] == "/?") {
                Console.WriteLine("--------------------------------------------------");
                Console.WriteLine("NOW  :  Display Message with Current Date and Time");
                Console.WriteLine("--------------------------------------------------");
                Console.WriteLine("");
                Console.WriteLine("Usage : NOW [message to be printed with time-stamp]");
                Console.WriteLine("");
                Console.WriteLine("NOW displays the current time, followed by its command-line arguments.");
                Console.WriteLine("NOW is similar to the standard ECHO command, but with a time-stamp.");
                Console.WriteLine("");
                Console.WriteLine("Written by Dana Fielding. Project is in TFS under 'Polling Tools'");
            } else {
                // Output starts with a blank line and ends with a trailing space, and the " -- "
                // separator appears only when arguments exist.
                Console.WriteLine($"\r\n{DateTime.Now:ddd MMM dd HH:mm:ss yyyy}{((args != null && args.Length > 0) ? " -- " : "")}{string.Join(" ", args)} ");
            }
        }
    }
}
