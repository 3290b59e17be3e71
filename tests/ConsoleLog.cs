using System;
using System.IO;
using Xunit;

// The engine's frame, its objects and the pool are shared by every test, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Catches what Debug.Log and Debug.LogWarning write while an action runs.
/// </summary>
public static class ConsoleLog
{
    public static string[] Capture(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }
}
