// Starts the time service replacement (TimeServer) on the port given, or on a free one, and prints it.
using System;
using System.Threading;

public static class Program
{
    public static void Main(string[] args)
    {
        var server = new TimeServer(args.Length > 0 ? int.Parse(args[0]) : 0);
        Console.WriteLine("time service on http://127.0.0.1:" + server.Port);
        Thread.Sleep(Timeout.Infinite);
    }
}
