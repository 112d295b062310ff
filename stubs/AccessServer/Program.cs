// Stand-in for the spa's access-control server (see Server.cs): the console program.
using System;
using System.Threading;

namespace AccessServer
{
    public static class Program
    {
        /// <summary>
        /// Serves until it is ended; each console line "CARDNUMBER STATION" presents a card at a
        /// gate. When the console input ends it goes on serving.
        /// </summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || args.Length > 2 || !int.TryParse(args[0], out port))
            {
                Console.WriteLine("Aufruf: mono AccessServer.exe PORT [SYSTEMKENNUNG]");
                return 1;
            }

            var server = new Server(port, args.Length > 1 ? args[1] : "01");
            server.Start();
            Console.WriteLine("Zutrittsserver (Stand-in) an 127.0.0.1:{0}, Systemkennung {1}.", server.Port, server.SystemSign);
            Console.WriteLine("Karte an einer Schranke vorzeigen: KARTENNUMMER STATION");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Trim().Split(new[] { ' ' }, 2);
                ulong cardNumber;
                if (parts.Length == 2 && ulong.TryParse(parts[0], out cardNumber))
                    server.PresentCard(cardNumber, parts[1].Trim());
                else if (line.Trim().Length > 0)
                    Console.WriteLine("Eingabe: KARTENNUMMER STATION");
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
