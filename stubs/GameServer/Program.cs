// Stand-in for the game server: the console program. Listens at the settings' port (or --port N),
// then takes commands on standard input: "send MessageClass field=value ..." pushes that message to
// the connected client; "quit" ends.
using System;
using System.Linq;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = -1;
            Server server = new Server();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--map": server.startMap = uint.Parse(args[i + 1]); break;
                    case "--career": server.career = byte.Parse(args[i + 1]); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            if (port < 0)
            {
                port = DefaultPort();
            }
            server.Start(port);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }
                if (words[0] == "quit")
                {
                    break;
                }
                if (words[0] == "send" && words.Length >= 2)
                {
                    try
                    {
                        server.Push(WireFormat.Build(words[1], words.Skip(2)));
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("send failed: " + (e.InnerException ?? e).Message);
                    }
                    continue;
                }
                Console.WriteLine("commands: send MessageClass field=value ... | quit");
            }
            server.Stop();
            return 0;
        }

        static int DefaultPort()
        {
            return int.Parse(Common.Settings.Get("serverPort"));
        }
    }
}
