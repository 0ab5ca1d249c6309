// The example's console: each line of standard input drives one of the module's inputs; each output write is printed.
using System;
using BrataLor.Example;

var controlSystem = new ControlSystem(Console.WriteLine);
string? line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Length == 0) continue;
    try { controlSystem.Drive(line); }
    catch (Exception e) when (e is ArgumentException or FormatException or OverflowException) { Console.Error.WriteLine(e.Message); }
}
