// Replacement of the Colorful.Console package (not served by NuGet): the members Watson calls.
// Text goes through System.Console in the ConsoleColor nearest to the asked colour.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Colorful
{
    public static class Console
    {
        public static string Title { set { System.Console.Title = value; } }

        public static Color BackgroundColor { set { System.Console.BackgroundColor = Nearest(value); } }

        public static int WindowWidth => System.Console.IsOutputRedirected ? 0 : System.Console.WindowWidth;

        public static int CursorLeft { get => System.Console.CursorLeft; set => System.Console.CursorLeft = value; }

        public static int CursorTop { get => System.Console.CursorTop; set => System.Console.CursorTop = value; }

        public static void SetCursorPosition(int left, int top) => System.Console.SetCursorPosition(left, top);

        public static void Clear() => System.Console.Clear();

        public static void WriteLine() => System.Console.WriteLine();

        public static void WriteLine(string value) => System.Console.WriteLine(value);

        public static void Write(string value, Color color)
        {
            // Colorful.Console on Windows remaps a console palette slot to the exact colour asked
            // for. This stub only picks the nearest existing ConsoleColor, so close colours can
            // print alike.
            System.Console.ForegroundColor = Nearest(color);
            System.Console.Write(value);
            System.Console.ResetColor();
        }

        public static void Write(char value, Color color) => Write(value.ToString(), color);

        // Steps from start to end over at most maxColors colours, spread evenly over the text.
        public static void WriteWithGradient(IEnumerable<char> value, Color start, Color end, int maxColors)
        {
            char[] chars = value.ToArray();
            int steps = Math.Max(1, Math.Min(maxColors, chars.Length));
            for (int i = 0; i < chars.Length; i++)
            {
                int step = chars.Length <= 1 ? 0 : i * steps / chars.Length;
                float t = steps == 1 ? 0f : (float)step / (steps - 1);
                Write(chars[i], Color.FromArgb(
                    (int)(start.R + (end.R - start.R) * t),
                    (int)(start.G + (end.G - start.G) * t),
                    (int)(start.B + (end.B - start.B) * t)));
            }
        }

        // The ConsoleColor whose RGB value lies closest to the colour.
        private static ConsoleColor Nearest(Color color)
        {
            ConsoleColor best = ConsoleColor.Gray;
            double bestDistance = double.MaxValue;
            foreach (ConsoleColor candidate in Enum.GetValues(typeof(ConsoleColor)))
            {
                Color c = Color.FromName(candidate == ConsoleColor.DarkYellow ? "Olive" : candidate.ToString());
                double d = Math.Pow(c.R - color.R, 2) + Math.Pow(c.G - color.G, 2) + Math.Pow(c.B - color.B, 2);
                if (d < bestDistance)
                {
                    bestDistance = d;
                    best = candidate;
                }
            }
            return best;
        }
    }
}
