// Stand-in (replacement) for the product's chat server, written for local runs and tests.
// Speaks the client's TCP chat protocol: rooms keyed by URL, chat, IMs, hooks, locate, ignore, host tools.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;

namespace ChatService;

class Client(Socket socket)
{
    public readonly Socket Socket = socket;
    public Account? Account;
    public byte[]? Key;
    public Room? Room;
    public Hook? Hook;
    public bool Observing = true, ImsOff, Closed;
    public string Status = "online", ImStatus = "", Role = "member";
    public double X, Y;
    public string Name => Account!.Username;
}

class Hook(string name, Client host, Client guest, string side)
{
    public readonly string Name = name, Side = side;
    public readonly Client Host = host, Guest = guest;
}

class ChatServer(Store store)
{
    static readonly string[] EventHosts = ["system", "dev", "cm", "shost", "jhost", "ehost"];
    const StringComparison IC = StringComparison.OrdinalIgnoreCase;

    public async Task Run(TcpListener listener)
    {
        while (true) _ = Serve(new Client(await listener.AcceptSocketAsync()));
    }

    async Task Serve(Client c)
    {
        lock (store) Send(c, "vpchat_accept_connection", new { });
        var bytes = new byte[8192];
        var chars = new char[8193];
        var decoder = Encoding.UTF8.GetDecoder();
        var pending = new StringBuilder();
        try
        {
            int n;
            while ((n = await c.Socket.ReceiveAsync(bytes)) > 0)
            {
                pending.Append(chars, 0, decoder.GetChars(bytes, 0, n, chars, 0));
                var text = pending.ToString();
                int end;
                while ((end = text.IndexOf(Wire.Eof, StringComparison.Ordinal)) >= 0)
                {
                    var message = text[..end];
                    text = text[(end + Wire.Eof.Length)..];
                    lock (store) Handle(c, message);
                }
                pending.Clear().Append(text);
            }
        }
        catch (Exception) { }
        lock (store) Drop(c);
    }

    void Handle(Client c, string message)
    {
        if (c.Closed) return;
        try
        {
            var request = JsonNode.Parse(message)!["request"]!;
            var token = Wire.Gunzip((string)request["token"]!);
            var inner = (bool?)request["encrypted"] == true
                ? Wire.Decrypt(c.Key ?? throw new InvalidOperationException("no session key"), (string)request["vector"]!, (string)request["data"]!)
                : Wire.Gunzip((string)request["data"]!);
            var command = JsonNode.Parse(inner)!;
            var type = (string)command["type"]!;
            // The client double-encodes parameters as a JSON string.
            var p = command["parameters"] is JsonValue v ? JsonNode.Parse((string)v!)!.AsObject()
                : command["parameters"]?.AsObject() ?? [];
            if (type == "vpchat_request_authentication") Authenticate(c, token, p);
            else if (c.Account == null || store.Tokens.GetValueOrDefault(token) != c.Account) Reject(c, "You are not signed in.");
            else Dispatch(c, type, p);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"Bad chat request: {e.Message}");
            Reject(c, "The server could not read that request.");
        }
    }

    void Dispatch(Client c, string type, JsonObject p)
    {
        var a = c.Account!;
        switch (type)
        {
            case "vpchat_request_announcements":
                Send(c, "vpchat_send_server_announcements", new { announcements = store.Announcements });
                break;
            case "vpchat_request_offline_ims":
                var mine = store.OfflineIms.Where(m => m.Recipient == c.Name).ToList();
                store.OfflineIms.RemoveAll(mine.Contains);
                Send(c, "vpchat_send_offline_instant_messages", new
                {
                    offline_messages = mine.Select(m => new { author = m.Author, recipient = m.Recipient, message = m.Message })
                });
                break;
            case "vpchat_request_heartbeat":
                Send(c, "vpchat_send_server_heartbeat_response", new { hb_roles = a.Roles, hb_currency = a.Balance.ToString() });
                break;
            case "vpchat_request_chatroom_join":
                Join(c, Str(p, "chatroom_name"), Str(p, "chatroom_url"), p["chatroom_password"] == null ? null : Str(p, "chatroom_password"));
                break;
            case "vpchat_request_chatroom_listing":
                Send(c, "vpchat_send_chatroom_user_listing", Listing(c.Room));
                break;
            case "vpchat_request_chatroom_observing_update":
                var observe = Bool(p, "state");
                if (!observe && store.IsLobby(c.Room)) { Reject(c, "Everyone observes in the lobby."); break; }
                if (observe && c.Hook != null) Unhook(c.Hook);
                c.Observing = observe;
                ToRoom(c.Room, "vpchat_send_chatroom_observer_state", new { username = c.Name, state = observe });
                break;
            case "vpchat_request_chatroom_typing_update":
                ToRoom(c.Room, "vpchat_send_chatroom_typing_state", new { username = c.Name, state = Bool(p, "state") }, c);
                break;
            case "vpchat_request_chatroom_message":
                var global = Bool(p, "is_global");
                foreach (var x in store.Clients.Where(x => x != c && (global || (c.Room != null && x.Room == c.Room)) && !Ignores(x, c)))
                    Send(x, "vpchat_send_chatroom_message", new { author = c.Name, message = Str(p, "chatroom_message"), is_global = global });
                break;
            case "vpchat_request_instant_message":
                InstantMessage(c, Str(p, "im_group"), Str(p, "im_message"));
                break;
            case "vpchat_request_im_state_update":
                c.ImsOff = Bool(p, "state");
                c.ImStatus = Str(p, "status");
                break;
            case "vpchat_request_avatar_coordinates_update":
                c.X = Percent(Str(p, "avatar_x_coordinate"));
                c.Y = Percent(Str(p, "avatar_y_coordinate"));
                ToRoom(c.Room, "vpchat_send_chatroom_avatar_coordinates", new { username = c.Name, avatar_x_coordinate = c.X, avatar_y_coordinate = c.Y }, c);
                break;
            case "vpchat_request_avatar_image_update":
                a.Avatar = Str(p, "avatar_path");
                ToRoom(c.Room, "vpchat_send_chatroom_avatar_image", new { username = c.Name, avatar_path = a.Avatar });
                break;
            case "vpchat_request_cosmetic_role_update":
                var role = a.Roles.FirstOrDefault(r => r.Equals(Str(p, "cosmetic_role"), IC));
                if (role == null) { Reject(c, $"You do not have the role {Str(p, "cosmetic_role")}."); break; }
                c.Role = role;
                ToRoom(c.Room, "vpchat_send_cosmetic_role", new { username = c.Name, cosmetic_role = role });
                break;
            case "vpchat_request_create_group":
                CreateHook(c, p);
                break;
            case "vpchat_request_destroy_group":
                // A destroy that arrives after its group is gone (sends can overtake each other) is ignored.
                if (c.Hook != null && c.Hook.Name == Str(p, "group_name")) Unhook(c.Hook);
                break;
            case "vpchat_request_locate_user":
                Send(c, "vpchat_send_locate_results", new
                {
                    results = store.Clients.Where(x => x.Room != null && x.Name.Contains(Str(p, "username"), IC)).Select(x => new
                    {
                        username = x.Name, chatroom_name = x.Room!.Name, chatroom_url = x.Room.Url, chatroom_protected = x.Room.Password != null
                    })
                });
                break;
            case "vpchat_request_ignore_list_update":
                if (!store.Accounts.TryGetValue(Str(p, "username"), out var ignored)) { Reject(c, $"There is no user named {Str(p, "username")}."); break; }
                a.Ignores.Remove(ignored.Username);
                if (Bool(p, "ignore")) a.Ignores.Add(ignored.Username);
                Send(c, "vpchat_send_ignore_state", new { username = ignored.Username, state = Bool(p, "ignore") });
                break;
            case "vpchat_request_server_stats":
                Send(c, "vpchat_send_server_stats", new { connected_clients = store.Clients.Count.ToString() });
                break;
            case "vpchat_request_bingo_ball_update":
                if (!a.Roles.Any(EventHosts.Contains)) { Reject(c, "Only event hosts can call bingo balls."); break; }
                foreach (var room in store.Rooms.Where(r => r.Display.Equals("Bingo Night", IC)))
                    ToRoom(room, "vpchat_send_bingo_ball", new { bingo_ball = Str(p, "bingo_ball") });
                break;
            case "vpchat_request_host_server_kick":
                if (!a.Roles.Contains("dev")) { Reject(c, "Only developers can kick users."); break; }
                var target = store.Clients.FirstOrDefault(x => x.Name.Equals(Str(p, "username"), IC));
                if (target == null) { Reject(c, $"{Str(p, "username")} is not online."); break; }
                Send(target, "vpchat_send_host_server_kick", new { reason = Str(p, "reason") });
                Drop(target);
                break;
            case "vpchat_request_host_server_announcement":
                if (!a.Roles.Contains("dev")) { Reject(c, "Only developers can broadcast."); break; }
                store.Announcements.Add(Str(p, "announcement"));
                foreach (var x in store.Clients.ToList())
                    Send(x, "vpchat_send_server_announcements", new { announcements = new[] { Str(p, "announcement") } });
                break;
            case "vpchat_request_disconnect":
                Drop(c);
                break;
            case "vpchat_request_chatroom_info":
                break; // sent by no caller and has no reply type
            default:
                Reject(c, $"Unknown request {type}.");
                break;
        }
    }

    void Authenticate(Client c, string token, JsonObject p)
    {
        if (!store.Tokens.TryGetValue(token, out var account))
        {
            Send(c, "vpchat_drop_client", new { error = "Your session is not valid. Please sign in again." });
            Drop(c);
            return;
        }
        c.Key = Wire.Unwrap(Str(p, "client_key"));
        foreach (var old in store.Clients.Where(x => x.Account == account && x != c).ToList())
        {
            Send(old, "vpchat_drop_client", new { error = "You signed in from somewhere else." });
            Drop(old);
        }
        c.Account = account;
        c.Status = Str(p, "client_status");
        c.ImsOff = Bool(p, "client_disable_im");
        c.ImStatus = Str(p, "client_disable_im_status");
        c.X = Percent(Str(p, "client_x_coordinate"));
        c.Y = Percent(Str(p, "client_y_coordinate"));
        c.Role = account.Roles.FirstOrDefault() ?? "member";
        if (!store.Clients.Contains(c)) store.Clients.Add(c);
        Send(c, "vpchat_accept_authentication", new
        {
            username = account.Username, role_list = account.Roles, ignore_list = account.Ignores,
            chatroom_name = store.Lobby.Name, chatroom_url = store.Lobby.Url
        });
    }

    void Join(Client c, string name, string url, string? password)
    {
        if (string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(name)) { Reject(c, "A chatroom needs a name and an address."); return; }
        // A new URL becomes a temporary room under the first name it was joined with.
        var room = store.FindRoom(url);
        if (room == null) store.Rooms.Add(room = new Room { Name = name, Url = url.Trim().TrimEnd('/'), Owner = c.Name });
        if (room.Password != null && password != room.Password)
        {
            Send(c, "vpchat_send_chatroom_password_challenge", new { chatroom_name = room.Name, chatroom_url = url });
            return;
        }
        Leave(c);
        ToRoom(room, "vpchat_send_chatroom_presence_state", new { username = c.Name, state = true, lobby = store.IsLobby(room) });
        c.Room = room;
        c.Observing = true;
        ToRoom(room, "vpchat_send_chatroom_user_listing", Listing(room), c);
        Send(c, "vpchat_accept_chatroom_join", new { chatroom_name = room.Name, chatroom_url = url });
    }

    object Listing(Room? room) => new
    {
        chatroom_users = store.Clients.Where(x => room != null && x.Room == room).Select(x =>
        {
            var entry = new Dictionary<string, object>
            {
                ["username"] = x.Name, ["cosmetic_role"] = x.Role, ["status"] = x.Status, ["chatroom_name"] = room!.Name,
                ["chatroom_url"] = room.Url, ["avatar"] = x.Account!.Avatar, ["observing"] = x.Observing,
                ["group_member"] = x.Hook != null, ["group_host"] = x.Hook?.Host == x, ["avatar_x"] = x.X, ["avatar_y"] = x.Y
            };
            if (x.Hook?.Host == x) entry["group_info"] = Group(x.Hook, null);
            return entry;
        }).ToList()
    };

    void InstantMessage(Client c, string group, string text)
    {
        if (c.Hook != null && c.Hook.Name == group)
        {
            Deliver(c, c.Hook.Host == c ? c.Hook.Guest : c.Hook.Host, group, text);
            return;
        }
        // A one-to-one group is the two usernames sorted case-insensitively, joined with |vpsep|.
        var names = group.Split("|vpsep|");
        var other = names.Length != 2 ? null : names[0].Equals(c.Name, IC) ? names[1] : names[1].Equals(c.Name, IC) ? names[0] : null;
        if (other == null || !store.Accounts.TryGetValue(other, out var to)) { Reject(c, $"There is no conversation {group}."); return; }
        var canonical = string.Join("|vpsep|", new[] { c.Name, to.Username }.Order(StringComparer.OrdinalIgnoreCase));
        var online = store.Clients.FirstOrDefault(x => x.Account == to);
        if (online == null) store.OfflineIms.Add(new OfflineIm(c.Name, to.Username, text));
        else Deliver(c, online, canonical, text);
    }

    void Deliver(Client from, Client to, string group, string text)
    {
        if (to.ImsOff) Reject(from, string.IsNullOrWhiteSpace(to.ImStatus) ? $"{to.Name} is not taking instant messages." : to.ImStatus);
        else if (!Ignores(to, from)) Send(to, "vpchat_send_instant_message", new { im_author = from.Name, im_group = group, im_message = text });
    }

    void CreateHook(Client c, JsonObject p)
    {
        if (Str(p, "group_type") != "hook") { Reject(c, "Only hook groups exist."); return; }
        var members = p["group_members"] is JsonValue m ? JsonNode.Parse((string)m!)!.AsArray() : p["group_members"]?.AsArray() ?? [];
        var guestName = members.Select(x => (string?)x).FirstOrDefault(x => x != null && !x.Equals(c.Name, IC));
        var guest = store.Clients.FirstOrDefault(x => c.Room != null && x.Room == c.Room && x.Name.Equals(guestName, IC));
        if (guest == null) { Reject(c, $"{guestName} is not in this chatroom."); return; }
        if (c.Observing || guest.Observing) { Reject(c, "Both of you need to enter the chatroom first."); return; }
        if (guest.Hook != null) { Reject(c, $"{guest.Name} is already hooked."); return; }
        if (c.Hook != null) Unhook(c.Hook);
        var side = p["group_parameters"] is JsonObject gp && (string?)gp["side"] is { } s ? s : "left";
        c.Hook = guest.Hook = new Hook($"Hook: {c.Name} & {guest.Name}", c, guest, side);
        ToRoom(c.Room, "vpchat_send_group_state", Group(c.Hook, true));
    }

    void Unhook(Hook h)
    {
        h.Host.Hook = h.Guest.Hook = null;
        ToRoom(h.Host.Room, "vpchat_send_group_state", Group(h, false));
    }

    static Dictionary<string, object> Group(Hook h, bool? state)
    {
        var group = new Dictionary<string, object>
        {
            ["group_type"] = "hook", ["group_name"] = h.Name, ["group_host"] = h.Host.Name,
            ["group_members"] = new[] { h.Host.Name, h.Guest.Name }, ["group_parameters"] = new { side = h.Side }
        };
        if (state != null) group["group_state"] = state;
        return group;
    }

    // Leaving a room (join elsewhere, disconnect, kick) ends the hook and tells the room.
    void Leave(Client c)
    {
        if (c.Hook != null) Unhook(c.Hook);
        if (c.Room is not { } room) return;
        c.Room = null;
        ToRoom(room, "vpchat_send_chatroom_presence_state", new { username = c.Name, state = false, lobby = store.IsLobby(room) });
    }

    void Drop(Client c)
    {
        if (c.Closed) return;
        Leave(c);
        store.Clients.Remove(c);
        c.Closed = true;
        // Closing at once could reset the socket before the client has read our last message.
        try { c.Socket.Shutdown(SocketShutdown.Send); } catch (Exception) { }
        _ = Task.Delay(2000).ContinueWith(_ => c.Socket.Close());
    }

    static bool Ignores(Client reader, Client author) => reader.Account!.Ignores.Contains(author.Name, StringComparer.OrdinalIgnoreCase);

    void ToRoom(Room? room, string type, object parameters, Client? except = null)
    {
        foreach (var x in store.Clients.Where(x => room != null && x.Room == room && x != except).ToList()) Send(x, type, parameters);
    }

    void Reject(Client c, string error) => Send(c, "vpchat_reject_request", new { error });

    static void Send(Client c, string type, object parameters)
    {
        if (c.Closed) return;
        try { c.Socket.Send(Wire.Envelope(c.Key, type, parameters)); }
        catch (Exception e) { Console.Error.WriteLine($"Send failed: {e.Message}"); }
    }

    static string Str(JsonObject p, string key) => p[key] switch
    {
        null => "",
        JsonValue v when v.TryGetValue<string>(out var s) => s,
        var node => node.ToJsonString()
    };

    static bool Bool(JsonObject p, string key) => Str(p, key).Equals("true", IC);

    // Coordinates come as culture strings ("57,14"), numbers, "NaN" or "Infinity"; kept as a 0-100 percent.
    static double Percent(string text)
    {
        text = text.Trim().Replace(',', '.').Replace("∞", "Infinity");
        return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var v) && !double.IsNaN(v) ? Math.Clamp(v, 0, 100) : 0;
    }
}
