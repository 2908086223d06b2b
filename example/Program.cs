using System;
using ElleNix;

// Prints the Where clause piece for each weekday mask given as an argument.
foreach (string arg in args)
{
    Console.WriteLine(Utils.ConvertWeekNumberInt(int.Parse(arg)));
}
