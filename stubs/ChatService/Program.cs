// Stand-in (replacement) for the product's chat server and web service, written for local runs and tests.
// Usage: dotnet run --project stubs/ChatService -- [--chat-port 18888] [--http-port 18080] [--seed seed.json]
// Prints "ChatService ready ..." once the TCP chat listener and the HTTP service are both up.
using System.Net;
using System.Net.Sockets;
using ChatService;

string? Option(string name) => Array.IndexOf(args, name) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : null;
int chatPort = int.Parse(Option("--chat-port") ?? "18888"), httpPort = int.Parse(Option("--http-port") ?? "18080");

var store = new Store($"http://127.0.0.1:{httpPort}", Option("--seed") ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
Wire.LoadKey(Path.Combine(AppContext.BaseDirectory, "server-private-key.xml"));

var builder = WebApplication.CreateSlimBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.UseUrls(store.BaseUrl);
var app = builder.Build();
WebService.Map(app, store);
await app.StartAsync();

var listener = new TcpListener(IPAddress.Loopback, chatPort);
listener.Start();
Console.WriteLine($"ChatService ready: chat 127.0.0.1:{chatPort}, web {store.BaseUrl}");
// Ends when the host stops (Ctrl+C, SIGTERM).
await Task.WhenAny(new ChatServer(store).Run(listener), app.WaitForShutdownAsync());
