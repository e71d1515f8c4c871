using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FendaTro.Tests
{
    /// <summary>
    /// A second chat user for tests: signs in over HTTP, connects to the fixture's ChatService with its own
    /// AES session key, sends requests in the client's wire format and keeps every command the server pushes.
    /// <code>using var bob = Peer.SignIn("bob"); bob.Join(url); bob.Send("vpchat_request_chatroom_message", new { chatroom_message = "hi", is_global = false });
    /// JObject p = bob.WaitFor("vpchat_send_chatroom_message");</code>
    /// </summary>
    public sealed class Peer : IDisposable
    {
        public readonly string Username;
        private readonly string token;
        private readonly byte[] key;
        private readonly Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        /// <summary>Every command received so far, in order: {"type": ..., "parameters": {...}}.</summary>
        private readonly List<JObject> received = new List<JObject>();

        private Peer(string username, string password)
        {
            Username = username;
            token = ClientFixture.Token(username, password);
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 128;
                aes.GenerateKey();
                key = aes.Key;
            }
            socket.Connect(IPAddress.Loopback, ClientFixture.ChatPort);
            new Thread(Receive) { IsBackground = true }.Start();
        }

        /// <summary>Signs the user in (registering it with "password1" if new) and waits for its authentication.</summary>
        public static Peer SignIn(string username, string password = "password1")
        {
            var peer = new Peer(username, password);
            peer.WaitFor("vpchat_accept_connection");
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(global::FendaTro.Properties.Settings.Default.ServerPublicKey);
                peer.Send("vpchat_request_authentication", new { client_key = Convert.ToBase64String(rsa.Encrypt(peer.key, true)), client_version = "1.0", client_status = "online", client_disable_im = false, client_disable_im_status = "", client_x_coordinate = 50.0, client_y_coordinate = 50.0 });
            }
            if (peer.WaitFor("vpchat_accept_authentication") == null) throw new InvalidOperationException(username + " was not authenticated");
            return peer;
        }

        /// <summary>Sends a request as the client does (parameters double-encoded, AES after authentication).</summary>
        public void Send(string type, object parameters = null)
        {
            var command = new JObject { ["type"] = type };
            if (parameters != null) command["parameters"] = JsonConvert.SerializeObject(parameters);
            string inner = command.ToString(Formatting.None), encodedToken = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(token));
            object request;
            if (type == "vpchat_request_authentication")
            {
                request = new { encrypted = false, token = encodedToken, data = Convert.ToBase64String(FendaTroUtilityOperations.CompressData(inner)) };
            }
            else
            {
                using Aes aes = Aes.Create();
                aes.Key = key;
                aes.GenerateIV();
                byte[] data = FendaTroUtilityOperations.CompressData(inner);
                request = new { encrypted = true, token = encodedToken, vector = Convert.ToBase64String(aes.IV), data = Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length)) };
            }
            socket.Send(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { request }) + "<EOVPCR>"));
        }

        /// <summary>Joins the room at the URL (named as the client names a new room) and waits for the server's acceptance or challenge.</summary>
        public JObject Join(string url, string password = null)
        {
            int seen = Count;
            Send("vpchat_request_chatroom_join", new { chatroom_name = FendaTroUtilityOperations.ExtractBaseNameFromURL(url) + "|vpsep|" + Username, chatroom_url = url, chatroom_password = password });
            return WaitFor(command => (string)command["type"] == "vpchat_accept_chatroom_join" || (string)command["type"] == "vpchat_send_chatroom_password_challenge", seen)?["parameters"] as JObject;
        }

        /// <summary>The number of commands received so far; pass it to WaitFor to look only at later ones.</summary>
        public int Count { get { lock (received) return received.Count; } }

        /// <summary>The commands received at or after index <paramref name="from"/>.</summary>
        public List<JObject> Received(int from) { lock (received) return received.Skip(from).ToList(); }

        /// <summary>Waits for a command of the type (received at or after index <paramref name="from"/>) matching the condition; returns its parameters, or null on timeout.</summary>
        public JObject WaitFor(string type, Func<JObject, bool> match = null, int from = 0, int milliseconds = 15000) =>
            WaitFor(command => (string)command["type"] == type && (match == null || match((JObject)command["parameters"])), from, milliseconds)?["parameters"] as JObject;

        private JObject WaitFor(Func<JObject, bool> match, int from, int milliseconds = 15000)
        {
            var clock = Stopwatch.StartNew();
            lock (received)
            {
                while (true)
                {
                    JObject found = received.Skip(from).FirstOrDefault(match);
                    if (found != null || clock.ElapsedMilliseconds > milliseconds) return found;
                    Monitor.Wait(received, 100);
                }
            }
        }

        private void Receive()
        {
            var buffer = new byte[8192];
            string text = "";
            try
            {
                int n;
                while ((n = socket.Receive(buffer)) > 0)
                {
                    text += Encoding.UTF8.GetString(buffer, 0, n);
                    int end;
                    while ((end = text.IndexOf("<EOVPCR>", StringComparison.Ordinal)) >= 0)
                    {
                        JToken response = JObject.Parse(text.Substring(0, end))["response"];
                        text = text.Substring(end + "<EOVPCR>".Length);
                        JObject command = JObject.Parse((bool?)response["encrypted"] == true ? Decrypt((string)response["encrypted_command"], (string)response["cipher_iv"])
                            : FendaTroUtilityOperations.DecompressData(Convert.FromBase64String((string)response["unencrypted_command"])));
                        if (command["parameters"] is JValue value && value.Type == JTokenType.String) command["parameters"] = JObject.Parse((string)value);
                        lock (received)
                        {
                            received.Add(command);
                            Monitor.PulseAll(received);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private string Decrypt(string data, string iv)
        {
            using Aes aes = Aes.Create();
            aes.Key = key;
            aes.IV = Convert.FromBase64String(iv);
            byte[] cipher = Convert.FromBase64String(data);
            return FendaTroUtilityOperations.DecompressData(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
        }

        /// <summary>Signs out as the client does (disconnect request) and closes the connection.</summary>
        public void Dispose()
        {
            try { Send("vpchat_request_disconnect"); } catch (Exception) { }
            socket.Close();
        }
    }
}
