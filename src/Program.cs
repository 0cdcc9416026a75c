/*
 * Shows LINQ query syntax next to the equivalent method syntax in two examples, printing each
 * result sequence twice. Main runs the even-number filter, then the coordinate projection, then
 * waits for input.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            Pelda1();
            Pelda2();

            // Blocks until a line is read, so the program does not end right after printing.
            Console.ReadLine();
        }

        static void Pelda2()
        {
            List<Koordinatak> tomb = new List<Koordinatak> {
            new Koordinatak { X = 1, Y = 2 },
            new Koordinatak { X = 2, Y = 3 },
            new Koordinatak { X = 5, Y = 3 },
            new Koordinatak { X = 6, Y = 3 },
            new Koordinatak { X = 10, Y = 0 }
        };

            // Both queries are deferred, so tomb is read only when the loops enumerate them, and
            // each prints 1, 2, 5, 6, 10.
            IEnumerable<int> xlista = from elem in tomb select elem.X;
            IEnumerable<int> xlista2 = tomb.Select(item => item.X);

            foreach (var item in xlista)
            {
                Console.WriteLine(item);
            }
            foreach (var item in xlista2)
            {
                Console.WriteLine(item);
            }
        }
        static void Pelda1()
        {
            int[] szamok = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
            // Keeps values with remainder zero by 2, so both queries yield 2, 4, 6, 8, 10.
            IEnumerable<int> parosLista = from szam in szamok where szam % 2 == 0 select szam;
            IEnumerable<int> parosLista2 = szamok.Where(szam => szam % 2 == 0);
            foreach (var item in parosLista2)
            {
                Console.WriteLine(item);
            }
            foreach (var item in parosLista)
            {
                Console.WriteLine(item);
            }
        }
        /// <summary>
        /// Declared as a struct, so tomb stores each coordinate by value.
        /// </summary>
        struct Koordinatak
        {
            public int X { get; set; }
            public int Y { get; set; }
        }
    }
}
