// Runs the example host as a player does: a process of its own (the scripts keep static state), a
// save folder of the test's own, and the time service replacement behind http_proxy.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using BayatGames.SaveGameFree;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Game
{
    static readonly TimeServer TimeService = new TimeServer();
    public static readonly string TimeProxy = "http://127.0.0.1:" + TimeService.Port;

    public readonly string Saves = Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "saves", Guid.NewGuid().ToString("N"))).FullName;
    public readonly Dictionary<string, string> Settings = new Dictionary<string, string>();

    public static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    public Game Save<T>(string key, T value)
    {
        Environment.SetEnvironmentVariable("SAVEGAME_DIR", Saves);
        SaveGame.Save(key, value);
        return this;
    }

    public T Saved<T>(string key)
    {
        Environment.SetEnvironmentVariable("SAVEGAME_DIR", Saves);
        Assert.True(File.Exists(Path.Combine(Saves, key + ".json")), key + " was not saved");
        return SaveGame.Load<T>(key);
    }

    /// <summary>Plays the commands, one a line, and returns what the host printed.</summary>
    public string Play(params string[] commands)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Play.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false
        };
        start.Environment["SAVEGAME_DIR"] = Saves;
        start.Environment["http_proxy"] = TimeProxy;
        foreach (var setting in Settings) start.Environment[setting.Key] = setting.Value;
        using (var host = Process.Start(start))
        {
            host.StandardInput.Write(string.Join("\n", commands) + "\n");
            host.StandardInput.Close();
            var output = host.StandardOutput.ReadToEndAsync();
            Assert.True(host.WaitForExit(120000), "the host did not end");
            return output.Result;
        }
    }

    /// <summary>What the host printed after each time it took that command, up to the next command.</summary>
    public static List<string> After(string output, string command)
    {
        var found = new List<string>();
        var parts = output.Split("\n> ");
        foreach (var part in parts)
        {
            var newline = part.IndexOf('\n');
            if (newline < 0) newline = part.Length;
            if (part.Substring(0, newline).TrimEnd('\r') == command) found.Add(part.Substring(Math.Min(newline + 1, part.Length)));
        }
        return found;
    }

    /// <summary>The line that "show PATH" printed last.</summary>
    public static string Shown(string output, string path)
    {
        var lines = output.Split('\n');
        for (var i = lines.Length - 1; i >= 0; i--)
        {
            if (lines[i].StartsWith(path + ": ")) return lines[i].Substring(path.Length + 2).TrimEnd('\r');
        }
        throw new Xunit.Sdk.XunitException("nothing shown for " + path + " in:\n" + output);
    }
}
