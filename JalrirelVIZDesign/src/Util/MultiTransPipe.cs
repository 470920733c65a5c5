using System;
using System.IO.Pipes;
using System.Text;

namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// The named pipe through which the multi-file converter reads the edited objects. The server
    /// object hands out one connected pipe per WaitForConnection; CanListen stays true until the
    /// server is disposed or a connection fails.
    /// </summary>
    public class MultiTransPipe : IDisposable
    {
        private readonly string name;
        private readonly PipeDirection direction;
        private NamedPipeServerStream stream;
        private bool disposed;

        private MultiTransPipe(string name, PipeDirection direction, NamedPipeServerStream stream)
        {
            this.name = name;
            this.direction = direction;
            this.stream = stream;
        }

        public static MultiTransPipe CreateServer(string name, Microsoft.Win32.PipeDirection direction)
        {
            PipeDirection dir = direction.HasFlag(Microsoft.Win32.PipeDirection.PIPE_ACCESS_DUPLEX) ? PipeDirection.InOut
                : direction.HasFlag(Microsoft.Win32.PipeDirection.PIPE_ACCESS_OUTBOUND) ? PipeDirection.Out : PipeDirection.In;
            return new MultiTransPipe(name, dir, null);
        }

        public bool CanListen => !disposed;

        public bool IsConnected => stream != null && stream.IsConnected;

        /// <summary>
        /// Opens a new instance of the pipe and waits until a client connects to it.
        /// </summary>
        public MultiTransPipe WaitForConnection()
        {
            NamedPipeServerStream server = new NamedPipeServerStream(name, direction, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte);
            try
            {
                server.WaitForConnection();
            }
            catch (Exception)
            {
                server.Dispose();
                disposed = true;
                return null;
            }
            return new MultiTransPipe(name, direction, server);
        }

        /// <summary>
        /// Reads what the client has sent, up to maxBytes bytes, as UTF-8 text.
        /// </summary>
        public string ReadString(int maxBytes)
        {
            byte[] buffer = new byte[maxBytes];
            int count = stream.Read(buffer, 0, buffer.Length);
            return Encoding.UTF8.GetString(buffer, 0, count);
        }

        /// <summary>
        /// Writes the bytes, waiting at most timeout milliseconds for the client to take them.
        /// </summary>
        public void WriteByteArray(byte[] data, int timeout)
        {
            if (!stream.WriteAsync(data, 0, data.Length).Wait(timeout))
                throw new TimeoutException("The pipe client did not read the data in time.");
        }

        public void WaitForPipeDrain()
        {
            try
            {
                stream.WaitForPipeDrain();
            }
            catch (PlatformNotSupportedException)
            {
                // Off Windows the pipe has no drain wait; a flush hands the data on.
                stream.Flush();
            }
        }

        public void Dispose()
        {
            disposed = true;
            stream?.Dispose();
            stream = null;
        }
    }
}
