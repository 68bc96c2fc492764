// The start: builds the level and plays the commands typed on standard input, one a line.
using System;

public static class Program
{
    public static void Main()
    {
        var level = new Level();
        string line;
        while ((line = Console.ReadLine()) != null) level.Play(line);
    }
}
