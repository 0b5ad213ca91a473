using System;
using System.IO;

/// <summary>
/// Serves the config texts that ship with the game, in the config folder beside the program.
/// </summary>
public class VersionController
{
    public string loadText(string name)
    {
        return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "config", name + ".json"));
    }
}
