using System;
using UnityEngine;

/// <summary>
/// Starts the store on the menu and clicks each argument in order, printing the screen after each,
/// until the game quits.
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        Scene scene = new Scene();
        scene.Print();
        foreach (string arg in args)
        {
            Console.WriteLine("> " + arg);
            scene.Click(arg);
            if (!Application.isPlaying)
            {
                return;
            }
            scene.Print();
        }
    }
}
