/*
 * Runs the program's entry point on a temporary helsinki.txt and checks what it prints to the
 * console.
 */
using System;
using System.IO;
using ConsoleApp1;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void CountsPlacingsOfSixOrBetter()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(dir, "helsinki.txt"), "1 1 atletika kalapacsvetes\n6 4 uszas 4x100m_gyorsvalto\n7 1 torna lo");
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        string old = Environment.CurrentDirectory;
        // Lets the program find helsinki.txt by a relative name.
        Environment.CurrentDirectory = dir;
        try
        {
            typeof(Adat).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        }
        finally
        {
            // Restored in finally, so it happens even if the program throws.
            Environment.CurrentDirectory = old;
        }
        // Of the three input lines, those starting with 1 and 6 give the expected count of 2, and
        // the one starting with 7 does not.
        Assert.Equal("3.feladat:\nPontszerző helyezések száma: 2\n", output.ToString());
    }
}
