// Stand-in for the main application's end of the viewport's pipe: creates the eight shared arrays the
// viewport opens, listens on the loopback port, sends each line typed on standard input as one
// message (blank lines are skipped) and prints each message the viewport sends. Ends when the viewport
// disconnects.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SharedMemory;

public static class PipeHost
{
    public static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: PipeHost <port> <name>");
            return 2;
        }
        var name = args[1];
        var arrays = new[]
        {
            new SharedArray<float>(name, 512 * 512), new SharedArray<float>(name + "-1", 1024 * 1024),
            new SharedArray<float>(name + "-2", 2048 * 2048), new SharedArray<float>(name + "-4", 4096 * 4096),
            new SharedArray<float>(name + "-c", 3 * 512 * 512), new SharedArray<float>(name + "-1c", 3 * 1024 * 1024),
            new SharedArray<float>(name + "-2c", 3 * 2048 * 2048), new SharedArray<float>(name + "-4c", 3 * 4096 * 4096),
        };
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("arrays in " + Path.GetTempPath() + ", waiting on port " + args[0]);
        using (var client = listener.AcceptTcpClient())
        {
            listener.Stop();
            Console.WriteLine("connected");
            var stream = client.GetStream();
            var writer = new BinaryWriter(stream, Encoding.UTF8);
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    if (line.Length == 0) continue; // no message (the viewport reads a code from every one)
                    writer.Write(line);
                    writer.Flush();
                }
            }) {IsBackground = true}.Start();
            var reader = new BinaryReader(stream, Encoding.UTF8);
            try
            {
                while (true) Console.WriteLine(reader.ReadString());
            }
            catch (IOException)
            {
                Console.WriteLine("disconnected");
            }
        }
        foreach (var array in arrays) array.Dispose();
        return 0;
    }
}
