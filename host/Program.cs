// The host example: loads the first scene ("Logo") and reads commands from stdin, one a line, until quit or
// the end of the input (which quits too).
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Scenes.Register();
        Engine.LoadScene("Logo");
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            Commands.Execute(line);
        }
        if (!Engine.QuitRequested)
        {
            Application.Quit();
        }
    }
}
