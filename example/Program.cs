using System;

namespace ArrayInput {
    static class Program {
        static void Main(string[] args) {
            var a = new OneBasedArray();
            for (int q = 0; q < args.Length; q++)
                a[q + 1] = int.Parse(args[q]);
            Console.WriteLine(string.Join(" ", a));
            var b = a.Clone();
            b[1] = 9;
            Console.WriteLine(string.Join(" ", b));
            Console.WriteLine($"{a == a.Clone()} {a != a.Clone()}");
            Console.WriteLine($"{a == b} {a != b}");
        }
    }
}
