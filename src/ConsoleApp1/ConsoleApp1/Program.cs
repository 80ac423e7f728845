/*
 * Reads helsinki.txt into a list of Adat records, one per line, then counts the records with
 * placement 6 or better and prints that count. Main only calls Feladat, which does the reading and
 * counting in one pass.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ConsoleApp1
{
    public class Adat
    {
        public int helyezes, sportolok_szama;
        public string sportag, versenyszam;
        public Adat(int hely, int szam, string sport, string vszam)
        {
            helyezes = hely;
            sportolok_szama = szam;
            sportag = sport;
            versenyszam = vszam;
        }                
    }
    class Program
    {
        static void Feladat()
        {
            FileStream fs = new FileStream("helsinki.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            List<Adat> lista = new List<Adat>();
            string s = sr.ReadLine();
            while (s != null)
            {
                string[] ar = s.Split(' ');
                // Each line needs at least four single-space-separated fields, the first two
                // integers. Otherwise indexing or Convert.ToInt32 throws. Any extra fields are
                // ignored.
                Adat t = new Adat(Convert.ToInt32(ar[0]), Convert.ToInt32(ar[1]), ar[2], ar[3]);
                lista.Add(t);
                s = sr.ReadLine();
            }
            sr.Close();
            fs.Close();
            int db = 0;
            foreach (Adat o in lista)
            {
                // Placements 1 to 6 count as point-scoring; for example, 6 counts but 7 does not.
                if (o.helyezes <= 6)
                {
                    db++;
                }
            }
            Console.WriteLine("3.feladat:");
            Console.WriteLine($"Pontszerző helyezések száma: {db}");
        }        
        static void Main(string[] args)
        {            
            Feladat();
        }
    }
}
