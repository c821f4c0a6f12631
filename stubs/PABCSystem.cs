// Stand-in for the runtime library that the program was built against: only the members that
// src/ calls, written from those calls.
using System;
using System.Collections.Generic;
using System.Text;

namespace PABCSystem
{
    public static class PABCSystem
    {
        public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
        public static bool IsConsoleApplication;

        public static void __InitModule__() {
        }

        public static void __FinalizeModule__() {
            Console.Out.Flush();
        }

        // Reads the next whole number; numbers are parted by spaces or line breaks.
        public static void Read(ref int x) {
            var token = new StringBuilder();
            int c;
            while ((c = Console.In.Read()) >= 0 && (token.Length == 0 || !char.IsWhiteSpace((char)c)))
                if (!char.IsWhiteSpace((char)c)) token.Append((char)c);
            x = int.Parse(token.ToString());
        }

        public static void Writeln(object o) {
            Console.WriteLine(o);
        }
    }
}

namespace PABCExtensions
{
    public static class PABCExtensions
    {
        public static void __InitModule__() {
        }
    }
}

namespace __RedirectIOMode
{
    public static class __RedirectIOMode
    {
        public static void __InitModule__() {
        }
    }
}
