// The start: does the phone's part and no more. It boots the device stand-in on the app,
// launches the activity marked MainLauncher = true, and reads typed commands from standard input.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Android;

namespace Example
{
    /// <summary>
    /// Help text printed when the phone starts and as the answer to any unknown command, or to a
    /// known one given the wrong number of words.
    /// </summary>
    public static class Program
    {
        const string Help = "commands: look, tap ID, type ID TEXT, press positive|negative|allow|deny, choose ITEM_ID, " +
            "page N, back, push KEY=VALUE ..., open N, token, quit";

        /// <summary>
        /// Returns 2 after printing usage for any unknown option; otherwise it boots and launches
        /// the app, then answers one command per input line until input ends or a line reads
        /// "quit".
        /// </summary>
        public static int Main(string[] args)
        {
            string mic = null;
            bool ads = false;
            for (int i = 0; i < args.Length; i++)
            {
                // "--mic" and "--proxy" need a following value; given as the last argument, they
                // fall to the usage branch instead.
                if (args[i] == "--mic" && i + 1 < args.Length) mic = args[++i];
                else if (args[i] == "--proxy" && i + 1 < args.Length) HttpClient.DefaultProxy = new WebProxy(args[++i]);
                else if (args[i] == "--ads") ads = true;
                else
                {
                    Console.Error.WriteLine("usage: Example [--mic FILE.wav] [--proxy URL] [--ads]");
                    return 2;
                }
            }

            var device = Device.Boot(typeof(OudDozanNew.MainActivity).Assembly, mic, ads);
            device.Launch();
            Console.WriteLine("the phone is on; " + Help);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                // For "type name hello world", rest is "name hello world"; dropping the ID then
                // leaves "hello world" with its inner spaces kept.
                string rest = line.Trim().Substring(words[0].Length).Trim();
                try
                {
                    // Each "when" guard sends a wrong word count to Help, and int.Parse throws on
                    // a non-number, which the catch below reports.
                    string answer = words[0] switch
                    {
                        "look" => device.Look(),
                        "tap" when words.Length == 2 => device.Tap(words[1]),
                        "type" when words.Length >= 2 => device.Type(words[1], rest.Substring(words[1].Length).Trim()),
                        "press" when words.Length == 2 => device.Press(words[1]),
                        "choose" when words.Length == 2 => device.Choose(words[1]),
                        "page" when words.Length == 2 => device.Page(int.Parse(words[1])),
                        "back" => device.Back(),
                        "push" => device.Push(words.Skip(1).Select(w => w.Split('=', 2))
                            .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "")),
                        "open" when words.Length == 2 => device.Open(int.Parse(words[1])),
                        "token" => device.NewToken(),
                        _ => Help,
                    };
                    device.Run(() => { });
                    Console.WriteLine(answer);
                }
                catch (Exception e)
                {
                    // A failing command prints only its message, and the loop goes on reading.
                    Console.WriteLine("error: " + e.Message);
                }
            }
            // The app's own threads (the stopwatch, the microphone) never end by themselves.
            Environment.Exit(0);
            return 0;
        }
    }
}
