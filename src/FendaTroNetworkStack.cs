using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using System.Text.Json;
using System.Net.Sockets;

namespace FendaTro
{
    /// <summary>
    /// Holds one shared static socket for the whole app, so Connect, Send, Disconnect and
    /// IsClientConnected all act on whichever socket the most recent Connect created; each receive
    /// loop keeps to the socket it was started for.
    /// </summary>
    class FendaTroNetworkStack
    {
        // This code is built from the Microsoft example shown here...
        // https://learn.microsoft.com/en-us/dotnet/framework/network-programming/asynchronous-client-socket-example
        // and can be run as Task asynchronous events through the main UI thread or backgroundworker

        static Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        // Send, Disconnect and the receive loop's close run on pool threads; a send that ends
        // after the close would leave Mono's socket reading as connected, so they take turns.
        static readonly object socketLock = new object();

        /// <summary>Register a connect attempt to a remote host on a remote port expecting a connection-oriented service and maximum number of
        /// retries before giving up</summary>
        /// <example>This client connect attempt...
        /// <code>await FendaTroNetworkStack.Connect("127.0.0.1", 18888, 3, this, this)</code>
        /// <para>makes up to 3 connect attempts to 127.0.0.1 port 18888. Report the progress of the connect and listen status using two IProgress handlers</para>
        /// </example>
        /// <param name="remoteHost">address of the remote host to establish a client connection</param>
        /// <param name="remotePort">port on remote host to establish a client connection</param>
        /// <param name="maxRetries">maximum number of retries before giving up on a client connection</param>
        /// <param name="connectCallback">progress handler that calls ProgressNotify on a socket connection attempt, used to log verbose statuses from both sides of the client connection: data is string type</param>
        /// <param name="listenCallback">progress handler that calls ProgressNotify on a data listen, used to log verbose statuses from both sides of the client connection:  data is string type</param>
        public static async Task Connect(string remoteHost, int remotePort, int maxRetries, IProgress<string> connectCallback, IProgress<string> listenCallback)
        {
            await Task.Run(() => {
                // instantiate a socket
                clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                DnsEndPoint remoteEndPoint = new DnsEndPoint(remoteHost, remotePort);
                // maintain a counter of remote connect attempts... try to connect up to maxRetries times before giving up and
                // notifying the progress handler
                int connectAttempts = 0;
                while (!clientSocket.Connected)
                {
                    // if we have made maxRetries attempts, break out of this loop
                    if (connectAttempts > (maxRetries - 1))
                    {
                        break;
                    }
                    try
                    {
                        // Host and port rather than the DnsEndPoint itself, which Mono cannot connect to.
                        clientSocket.Connect(remoteEndPoint.Host, remoteEndPoint.Port);
                    }
                    catch (SocketException connectException)
                    {
                        // 11001 == null/incorrectly named remote host - inform client and avoid tight looping
                        // 10061 == unlistened remote host - inform client and avoid tight looping
                        if ((connectException.ErrorCode == 11001) || (connectException.ErrorCode == 10061))
                        {
                            // On the first failure with maxRetries 3, this reports the two attempts
                            // that follow.
                            connectCallback.Report($"Failed to establish a connection with {remoteHost}:{remotePort}. " +
                                $"Retrying {maxRetries - connectAttempts - 1} more time(s) before giving up");
                        }
                        // Every failed attempt counts toward the limit, whatever its error code.
                        connectAttempts++;
                    }
                }
                // if we have connected...
                if (clientSocket.Connected)
                {
                    // Listen is started without being awaited, so Connect's task completes once
                    // the connection is made while the receive loop keeps running on its own task.
                    Listen(listenCallback);
                }
                // otherwise, inform the client that we have failed and cannot connect to the remote host
                else
                {
                    // The failed socket is closed; the next Connect makes a new one.
                    clientSocket.Close();
                    connectCallback.Report($"Failed to establish a connection with {remoteHost}:{remotePort} after {maxRetries} " +
                        $"attempts. Please check your Internet connection and try again");
                }
            });
        }

        private static async Task Listen(IProgress<string> listenCallback)
        {
            await Task.Run(() =>
            {
                // The loop keeps to the socket it was started for, never to one a later Connect makes.
                Socket clientSocket = FendaTroNetworkStack.clientSocket;
                // the data receive buffer
                byte[] data = new byte[8192];
                // One decoder for the whole stream keeps a character whose bytes are split between
                // two reads until its last byte comes.
                Decoder decoder = Encoding.UTF8.GetDecoder();
                char[] chars = new char[Encoding.UTF8.GetMaxCharCount(data.Length)];
                // a data "line" is delimited by "<EOVPCR>"
                // hit the buffer with NULLs and then start the receive
                string dataLine = string.Empty;
                while (clientSocket.Connected)
                {
                    // connection-oriented socket (read TCP)... must be connected prior to receive
                    try
                    {
                        Array.Clear(data, 0, data.Length);
                        // Keeps receiving until the text gathered so far holds a tag, so a message
                        // split across several reads is joined before it is reported. Text after
                        // the last tag is the start of the next message and is kept for it.
                        while (!dataLine.Contains("<EOVPCR>"))
                        {
                            int received = clientSocket.Receive(data, SocketFlags.None);
                            // Zero bytes means the server closed its side, or Disconnect shut
                            // the socket down. Closing here makes Connected false, which ends the
                            // outer loop once the check below is skipped; no send runs meanwhile.
                            if (received == 0)
                            {
                                lock (socketLock) clientSocket.Close();
                                break;
                            }
                            dataLine += new string(chars, 0, decoder.GetChars(data, 0, received, chars, 0));
                        }
                        // if received holds the "<EOVPCR>" tag, process the received data up to the
                        // last tag and move the receive data to the UI through the progress object...
                        if (dataLine.Contains("<EOVPCR>"))
                        {
                            // One block may hold several messages. For example
                            // "A<EOVPCR>B<EOVPCR>C" reports "A" and then "B", without tags, and
                            // keeps "C". RemoveEmptyEntries drops the empty piece between two
                            // adjacent tags, so an empty message is never reported.
                            int end = dataLine.LastIndexOf("<EOVPCR>", StringComparison.Ordinal) + "<EOVPCR>".Length;
                            var dataLineParts = dataLine.Substring(0, end).Split(new string[] { "<EOVPCR>" }, StringSplitOptions.RemoveEmptyEntries);
                            dataLine = dataLine.Substring(end);
                            foreach (var dataLinePart in dataLineParts)
                            {
                                listenCallback.Report(dataLinePart);
                            }
                        }
                    }
                    // catch Windows socket error codes 10004 (blocking call interrupted), 10053 (connection aborted)
                    // and any other, such as 10054 (connection reset)
                    catch (SocketException receiveException)
                    {
                        if (receiveException.ErrorCode == 10004)
                        {
                            // shutdown the connection gracefully then close the socket
                            lock (socketLock)
                            try
                            {
                                // Shutdown lets pending data flush before Close. The finally block
                                // makes sure Close runs even if Shutdown throws.
                                clientSocket.Shutdown(SocketShutdown.Both);
                            }
                            finally
                            {
                                clientSocket.Close();
                            }
                        }
                        else
                        {
                            // shutdown the connection gracefully then close the socket
                            lock (socketLock)
                            try
                            {
                                clientSocket.Shutdown(SocketShutdown.Both);
                            }
                            finally
                            {
                                clientSocket.Close();
                            }
                        }
                    }
                }
            });
        }

        public static async Task Send(string outgoingData, IProgress<string> sendCallback)
        {
            await Task.Run(() =>
            {
                // When the socket is not connected, or the text encodes to zero bytes, nothing is
                // sent and no callback is made.
                lock (socketLock)
                if (clientSocket.Connected)
                {
                    byte[] sentMessage = Encoding.UTF8.GetBytes(outgoingData);
                    if (sentMessage.Length != 0)
                    {
                        // Send()... default is blocking... assuming the connection is good, send the message...
                        try
                        {
                            // This call blocks until the data has been handed to the socket.
                            clientSocket.Send(sentMessage, SocketFlags.None);
                        }
                        catch (SocketException)
                        {
                            // The address reported comes from the saved settings, not from the
                            // arguments given to Connect.
                            sendCallback.Report("Failed to send client request to " +
                                Properties.Settings.Default.ServerAddress + ":" + Properties.Settings.Default.ServerPort);
                        }
                    }
                }
            });
        }

        public static async Task Disconnect(IProgress<string> disconnectCallback)
        {
            await Task.Run(() =>
            {
                lock (socketLock)
                if (clientSocket.Connected)
                {
                    // shutdown the connection gracefully; the receive loop then reads the end of
                    // the stream and closes the socket, so no receive is left on a closed socket
                    clientSocket.Shutdown(SocketShutdown.Both);
                    // notify the caller of a disconnect
                    disconnectCallback.Report("The client disconnected from " + Properties.Settings.Default.ServerAddress + ":" + 
                        Properties.Settings.Default.ServerPort);
                }
            });
        }

        /// <summary>
        /// Reflects the socket's state as of its last operation, so a server that has gone away may
        /// still read as connected until a send or receive fails.
        /// </summary>
        public static bool IsClientConnected()
        {
            if (clientSocket.Connected)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
