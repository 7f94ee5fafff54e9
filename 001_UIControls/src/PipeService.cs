// The viewport's end of the pipe to the main application (missing from the first commit): a TCP
// connection to the application on the loopback address (host from VIEWPORT_PIPE_HOST, default
// 127.0.0.1), each message framed with a length prefix (BinaryWriter.Write(string)).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Viewport2.Assets.Scripts
{
    public class PipeService
    {
        private readonly BinaryReader reader;
        private readonly BinaryWriter writer;
        private Action<string> onRead;
        private Thread thread;

        public PipeService(int port, int bufferSize)
        {
            var host = Environment.GetEnvironmentVariable("VIEWPORT_PIPE_HOST") ?? "127.0.0.1";
            var client = new TcpClient(host, port) {ReceiveBufferSize = bufferSize};
            var stream = client.GetStream();
            reader = new BinaryReader(new BufferedStream(stream, bufferSize), Encoding.UTF8);
            writer = new BinaryWriter(stream, Encoding.UTF8);
        }

        /// <summary>Raised on the reading thread once per whole message; reading starts with the first handler.</summary>
        public event Action<string> OnRead
        {
            add
            {
                lock (writer)
                {
                    onRead += value;
                    if (thread != null) return;
                    thread = new Thread(Read) {IsBackground = true};
                    thread.Start();
                }
            }
            remove { lock (writer) onRead -= value; }
        }

        public void Send(string text)
        {
            lock (writer)
            {
                writer.Write(text);
                writer.Flush();
            }
        }

        private void Read()
        {
            while (true)
            {
                string text;
                try
                {
                    text = reader.ReadString();
                }
                catch (IOException)
                {
                    return;
                }
                onRead?.Invoke(text);
            }
        }
    }
}
