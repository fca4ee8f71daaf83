// The shared state folder of the stand-ins, named by STANDIN_DIR: plain text files, one item a line,
// fields split by tabs (README.md, "Stand-ins").
using System;
using System.IO;

namespace Windows;

internal static class StandInState
{
    public static string PathOf(string file) => Path.Combine(Environment.GetEnvironmentVariable("STANDIN_DIR") ?? "", file);

    /// <summary>
    /// The lines of the state file; none when it does not exist.
    /// </summary>
    public static string[] ReadLines(string file) => File.Exists(PathOf(file)) ? File.ReadAllLines(PathOf(file)) : new string[0];
}
