// Stand-in (replacement) for the product's chat server and web service, written for local runs and tests.
// The in-memory data both sides share: accounts, session tokens, rooms, favourites, balances, stored IMs.
// Every access happens under lock (store).
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ChatService;

class Account
{
    public string Username = "", Password = "", Name = "", Location = "", Biography = "", Avatar = Store.DefaultAvatar;
    public List<string> Roles = ["member"], Ignores = [];
    public long Balance = 100;
    public List<Room> Favorites = [];
    public DateTime Updated = DateTime.UtcNow;
}

class Room
{
    public string Name = "", Url = "", Owner = "", Category = "temporary";
    public string? Password;
    // The client shows only the text before the first "|vpsep|".
    public string Display => Name.Split("|vpsep|")[0];
}

record OfflineIm(string Author, string Recipient, string Message);

class Seed
{
    public List<string> Announcements = [];
    public List<Account> Accounts = [];
    public List<Room> Rooms = [];
    // The published client version; the installer is installer.exe beside the seed file.
    [JsonPropertyName("client_version")] public string ClientVersion = "1.0";
}

class Store
{
    public const string DefaultAvatar = "/images/avatars/default.png", LobbyPath = "/room/official/lobby";
    public readonly string BaseUrl;
    public readonly Dictionary<string, Account> Accounts = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Account> Tokens = [];
    public readonly List<Room> Rooms;
    public readonly List<string> Announcements;
    public readonly List<OfflineIm> OfflineIms = [];
    public readonly Dictionary<string, (byte[] Data, string Type)> Avatars = new(StringComparer.OrdinalIgnoreCase);
    public readonly List<Client> Clients = [];
    public readonly Room Lobby;
    public readonly string ClientVersion, Installer;

    public Store(string baseUrl, string seedFile)
    {
        BaseUrl = baseUrl;
        var seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedFile),
            new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true })!;
        foreach (var a in seed.Accounts) Accounts[a.Username] = a;
        foreach (var r in seed.Rooms) r.Url = BaseUrl + r.Url;
        Rooms = seed.Rooms;
        Announcements = seed.Announcements;
        Lobby = FindRoom(BaseUrl + LobbyPath)!;
        ClientVersion = seed.ClientVersion;
        Installer = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(seedFile))!, "installer.exe");
    }

    // Rooms are keyed by URL: surrounding '/' trimmed, case-insensitive.
    public static string Key(string url) => url.Trim().Trim('/').ToLowerInvariant();
    public Room? FindRoom(string url) => Rooms.FirstOrDefault(r => Key(r.Url) == Key(url));
    public bool IsLobby(Room? r) => r == Lobby;
    public int Chatters(Room r) => Clients.Count(c => c.Room == r);

    public string NewToken(Account a)
    {
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        Tokens[token] = a;
        return token;
    }

    public Account AddAccount(string username, string password)
    {
        if (Accounts.ContainsKey(username)) throw new ApiError($"The username {username} is already taken.");
        return Accounts[username] = new Account { Username = username, Password = password };
    }
}

class ApiError(string message) : Exception(message);
