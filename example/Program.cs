/*
 * Fills a OneBasedArray from integer command-line arguments and prints it, then prints a changed
 * clone and equality results against clones.
 */
using System;

namespace ArrayInput {
    static class Program {
        static void Main(string[] args) {
            var a = new OneBasedArray();
            for (int i = 0; i < args.Length; i++)
                a[i + 1] = int.Parse(args[i]);
            Console.WriteLine(string.Join(" ", a));
            var b = a.Clone();
            b[1] = 9;
            Console.WriteLine(string.Join(" ", b));
            Console.WriteLine($"{a == a.Clone()} {a != a.Clone()}");
            Console.WriteLine($"{a == b} {a != b}");
        }
    }
}
