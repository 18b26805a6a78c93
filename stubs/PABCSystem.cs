// Stand-in for the Pascal runtime's PABCSystem module, which no registry serves: only the members
// that src/Main.cs calls, working on the process's console.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace PABCSystem
{
    public static class PABCSystem
    {
        public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

        public static void __InitModule__()
        {
            Console.OutputEncoding = new UTF8Encoding(false);
        }

        public static void __FinalizeModule__()
        {
            Console.Out.Flush();
        }

        public static void Writeln()
        {
            Console.Out.WriteLine();
        }

        public static void Writeln(string s)
        {
            Console.Out.WriteLine(s);
        }

        // What Read left of the current input line; null once Readln has dropped it.
        static string rest;

        // Reads the next whole number, passing over spaces and line ends before it.
        public static void Read(ref int x)
        {
            while (rest == null || rest.Trim().Length == 0)
                rest = Console.In.ReadLine() ?? throw new EndOfStreamException("Read past the end of input");
            var parts = rest.TrimStart().Split((char[])null, 2);
            x = int.Parse(parts[0]);
            rest = parts.Length > 1 ? parts[1] : "";
        }

        public static void Readln()
        {
            if (rest == null)
                Console.In.ReadLine();
            rest = null;
        }

        public static string IntToStr(int x)
        {
            return x.ToString();
        }

        // Opens a file or link with the desktop's handler; Mono's Process.Start(url) throws on Linux.
        public static void Exec(string filename)
        {
            Process.Start(new ProcessStartInfo("xdg-open", filename) { UseShellExecute = false });
        }

        public static void Sleep(int ms)
        {
            Thread.Sleep(ms);
        }
    }
}
