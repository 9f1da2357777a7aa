// Stand-in for AppUpdate.exe, the separate updater program that the Update Center starts when a
// newer program is out. The real updater can't be had here: this one only says what it is.
using System;

static class AppUpdate
{
    static void Main()
    {
        Console.WriteLine("AppUpdate.exe stand-in: the real updater would install the latest program here.");
    }
}
