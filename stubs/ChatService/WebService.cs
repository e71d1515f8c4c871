// Stand-in (replacement) for the product's web service, written for local runs and tests.
// Sign-in pages, room pages, images, the update check and the /api routes with their
// {"success","response","error"} envelope, working on the store the chat server shares.
using System.Net;
using System.Text.RegularExpressions;

namespace ChatService;

record Req(Account Me, Dictionary<string, string> Form, HttpContext Http, byte[]? File)
{
    public string this[string key] => Form.GetValueOrDefault(key, "");
    public string Route(string key) => Http.Request.RouteValues[key]?.ToString() ?? "";
}

static class WebService
{
    static readonly byte[] RoleIcon = Wire.Png(16, 16, 0), DefaultAvatar = Wire.Png(48, 64, 0xB0B8C4FF);
    static readonly string[] ImageTypes = ["png", "jpg", "jpeg", "gif"];
    static readonly Regex UsernameRule = new("^[A-Za-z][A-Za-z0-9]{2,14}$");

    public static void Map(WebApplication app, Store store)
    {
        store.Avatars["default.png"] = (DefaultAvatar, "image/png");
        app.MapGet("/info/clientversion.txt", () => Results.Text(store.ClientVersion));
        app.MapGet("/files/installer.exe", () => File.Exists(store.Installer) ? Results.File(store.Installer, "application/octet-stream") : Results.NotFound());
        app.MapGet("/images/products/roles/{role}.png", () => Results.Bytes(RoleIcon, "image/png"));
        app.MapGet("/images/avatars/{file}", (string file) =>
        {
            lock (store) return store.Avatars.TryGetValue(file, out var a) ? Results.Bytes(a.Data, a.Type) : Results.NotFound();
        });
        app.MapGet("/room/{**path}", (HttpContext ctx) =>
        {
            lock (store) return Page(store.FindRoom(store.BaseUrl + ctx.Request.Path)?.Display ?? "Chatroom", "");
        });

        // Sign-in: a form; POST sets the vpsession cookie the client reads, then redirects to /chat/auth.
        app.MapGet("/chat/login", () => SignInPage("login", ""));
        app.MapGet("/chat/register", () => SignInPage("register", ""));
        app.MapGet("/chat/auth", () => Page("Signed in", "<p>You are signed in.</p>"));
        // The shop and customer support pages the client links to.
        app.MapGet("/store", () => Page("Shop", "<p>Currency is sent between accounts from Manage Account.</p>"));
        app.MapGet("/helpdesk", () => Page("Customer support", "<p>Ask in the <a href=\"/room/official/help-desk\">Help Desk</a> room.</p>"));
        foreach (var kind in new[] { "login", "register" })
            app.MapPost("/chat/" + kind, async (HttpContext ctx) =>
            {
                var form = await ctx.Request.ReadFormAsync();
                string username = form["username"].ToString().Trim(), password = form["password"].ToString();
                lock (store)
                {
                    try
                    {
                        var account = kind == "login" ? store.Accounts.GetValueOrDefault(username) : Register(store, username, password);
                        if (account == null || account.Password != password) return SignInPage(kind, "Wrong username or password.");
                        ctx.Response.Headers.Append("Set-Cookie", $"vpsession={store.NewToken(account)}; Path=/");
                        return Results.Redirect("/chat/auth");
                    }
                    catch (ApiError e) { return SignInPage(kind, e.Message); }
                }
            });

        Api(app, store, "GET", "/api/profile/user/{username}", r =>
        {
            var a = store.Accounts.GetValueOrDefault(r.Route("username")) ?? throw new ApiError($"There is no user named {r.Route("username")}.");
            return new { username = a.Username, name = a.Name, location = a.Location, biography = a.Biography, avatar = a.Avatar, updated = a.Updated.ToString("u") };
        });
        Api(app, store, "PUT", "/api/profile/update", r =>
        {
            if (r["profileupdate-request-type"] == "external_avatar_update")
            {
                var ext = Path.GetExtension(r["file-name"]).TrimStart('.').ToLowerInvariant();
                if (!ImageTypes.Contains(ext)) ext = r["file-type"].Split('/').Last().ToLowerInvariant();
                if (r.File == null || !ImageTypes.Contains(ext)) throw new ApiError("Upload a PNG, JPG or GIF image.");
                var file = $"{r.Me.Username.ToLowerInvariant()}_{Guid.NewGuid().ToString("N")[..8]}.{ext}";
                store.Avatars[file] = (r.File, "image/" + (ext == "jpg" ? "jpeg" : ext));
                r.Me.Updated = DateTime.UtcNow;
                return r.Me.Avatar = "/images/avatars/" + file;
            }
            string name = r["profileupdate-name"], location = r["profileupdate-location"], biography = r["profileupdate-biography"];
            if (name.Length > 60 || location.Length > 60 || biography.Length > 200) throw new ApiError("A profile field is too long.");
            (r.Me.Name, r.Me.Location, r.Me.Biography, r.Me.Updated) = (name, location, biography, DateTime.UtcNow);
            return "Your profile was updated.";
        });
        Api(app, store, "POST", "/api/profile/create", r =>
        {
            var username = r["create-username"].Trim();
            if (!UsernameRule.IsMatch(username)) throw new ApiError("Usernames are 3-15 letters or digits, starting with a letter.");
            store.AddAccount(username, r.Me.Password);
            return $"The chat username {username} was created. It signs in with your current password.";
        });
        Api(app, store, "PUT", "/api/account/update/password", r =>
        {
            if (r["pwupdate-current-password"] != r.Me.Password) throw new ApiError("Your current password is wrong.");
            if (r["pwupdate-new-password"].Length < 8 || r["pwupdate-new-password"] != r["pwupdate-new-password-confirm"])
                throw new ApiError("The new passwords must match and have at least 8 characters.");
            r.Me.Password = r["pwupdate-new-password"];
            return "Your password was changed.";
        });
        Api(app, store, "GET", "/api/account/currency/balance", r => new { account_balance = r.Me.Balance });
        Api(app, store, "POST", "/api/account/currency/trade", r =>
        {
            var to = store.Accounts.GetValueOrDefault(r["trade-target"].Trim()) ?? throw new ApiError($"There is no user named {r["trade-target"]}.");
            if (!int.TryParse(r["trade-amount"], out var amount) || amount < 1 || amount > 1000000) throw new ApiError("Trade between 1 and 1000000.");
            if (to == r.Me) throw new ApiError("You cannot trade with yourself.");
            if (amount > r.Me.Balance) throw new ApiError("Your balance is too low.");
            r.Me.Balance -= amount;
            to.Balance += amount;
            return $"You sent {amount} to {to.Username}.";
        });

        Api(app, store, "GET", "/api/room/category/{category}", r =>
            store.Rooms.Where(x => x.Category.Equals(r.Route("category"), StringComparison.OrdinalIgnoreCase)).Select(x => RoomEntry(store, x, x.Category)).ToList());
        Api(app, store, "GET", "/api/room/myrooms", r => store.Rooms.Where(x => x.Owner == r.Me.Username).Select(x => RoomEntry(store, x, null)).ToList());
        Api(app, store, "POST", "/api/room/create", r =>
        {
            string name = r["room-create-name"].Trim(), url = r["room-create-url"].Trim().TrimEnd('/'), category = r["room-create-category"];
            if (!Regex.IsMatch(name, "^[A-Za-z][A-Za-z0-9 ]{2,29}$")) throw new ApiError("Room names are 3-30 letters, digits or spaces.");
            if (!new[] { "community", "games", "shops" }.Contains(category)) throw new ApiError("Pick the category Community, Game or Paint Shop.");
            if (url == "") url = $"{store.BaseUrl}/room/{category}/{name.ToLowerInvariant().Replace(' ', '-')}";
            if (store.FindRoom(url) != null || store.Rooms.Any(x => x.Display.Equals(name, StringComparison.OrdinalIgnoreCase)))
                throw new ApiError("A room with that name or address already exists.");
            store.Rooms.Add(new Room { Name = name, Url = url, Owner = r.Me.Username, Category = category });
            return $"The chatroom {name} was created at {url}.";
        });
        Api(app, store, "PUT", "/api/room/update/password", r =>
        {
            var room = MyRoom(store, r, "room-pwadd-list");
            if (r["room-pwadd-password"].Length < 8 || r["room-pwadd-password"] != r["room-pwadd-confirm-password"])
                throw new ApiError("The passwords must match and have at least 8 characters.");
            room.Password = r["room-pwadd-password"];
            return $"{room.Display} now needs a password.";
        });
        Api(app, store, "PUT", "/api/room/remove/password", r =>
        {
            var room = MyRoom(store, r, "room-pwremove-list");
            room.Password = null;
            return $"{room.Display} no longer needs a password.";
        });
        Api(app, store, "PUT", "/api/room/update/url", r =>
        {
            var room = MyRoom(store, r, "url-update-room-list");
            var url = r["url-update-address"].Trim().TrimEnd('/');
            if (url == "" || store.FindRoom(url) is { } other && other != room) throw new ApiError("That address is empty or taken.");
            room.Url = url;
            return $"{room.Display} is now at {url}.";
        });

        Api(app, store, "GET", "/api/favorites", r => r.Me.Favorites.Select(x => new { room = RoomEntry(store, x, null) }).ToList());
        Api(app, store, "POST", "/api/favorites/add", r =>
        {
            var room = store.Rooms.FirstOrDefault(x => x.Display.Equals(r["favorites-room-name"].Trim(), StringComparison.OrdinalIgnoreCase))
                ?? throw new ApiError($"There is no chatroom {r["favorites-room-name"]}.");
            if (!r.Me.Favorites.Contains(room)) r.Me.Favorites.Add(room);
            return r.Me.Favorites.Select(x => RoomEntry(store, x, "favorites")).ToList();
        });
        Api(app, store, "PUT", "/api/favorites/remove", r =>
        {
            var room = r.Me.Favorites.FirstOrDefault(x => x.Display.Equals(r["favorites-room-name"].Trim(), StringComparison.OrdinalIgnoreCase))
                ?? throw new ApiError($"{r["favorites-room-name"]} is not one of your favorites.");
            r.Me.Favorites.Remove(room);
            return $"{room.Display} was removed from your favorites.";
        });
    }

    // An /api route: Bearer token → account, a JSON-of-strings or multipart body, and the envelope (always HTTP 200).
    static void Api(WebApplication app, Store store, string method, string pattern, Func<Req, object> work) =>
        app.MapMethods(pattern, [method], async (HttpContext ctx) =>
        {
            try
            {
                var form = new Dictionary<string, string>();
                byte[]? file = null;
                if (ctx.Request.HasFormContentType)
                {
                    var multipart = await ctx.Request.ReadFormAsync();
                    foreach (var field in multipart) form[field.Key] = field.Value.ToString();
                    if (multipart.Files.FirstOrDefault() is { } upload)
                    {
                        (form["file-name"], form["file-type"]) = (upload.FileName, upload.ContentType);
                        using var bytes = new MemoryStream();
                        await upload.CopyToAsync(bytes);
                        file = bytes.ToArray();
                    }
                }
                else if (method != "GET") form = await ctx.Request.ReadFromJsonAsync<Dictionary<string, string>>() ?? form;
                var auth = ctx.Request.Headers.Authorization.ToString();
                lock (store)
                {
                    var me = auth.StartsWith("Bearer ") ? store.Tokens.GetValueOrDefault(auth[7..].Trim()) : null;
                    var response = work(new Req(me ?? throw new ApiError("You are not signed in."), form, ctx, file));
                    return Results.Json(new { success = true, response, error = "" });
                }
            }
            catch (Exception e)
            {
                return Results.Json(new { success = false, response = "", error = e is ApiError ? e.Message : "Bad request: " + e.Message });
            }
        });

    static object RoomEntry(Store store, Room room, string? category) => category == null
        ? new { room = room.Name, room_owner = room.Owner, chatters = store.Chatters(room), url = room.Url, protected_room = room.Password != null }
        : new { room = room.Name, room_owner = room.Owner, chatters = store.Chatters(room), room_category = category, url = room.Url, protected_room = room.Password != null };

    static Room MyRoom(Store store, Req r, string field) =>
        store.Rooms.FirstOrDefault(x => x.Owner == r.Me.Username && x.Display.Equals(r[field].Trim(), StringComparison.OrdinalIgnoreCase))
        ?? throw new ApiError($"You own no chatroom named {r[field]}.");

    static Account Register(Store store, string username, string password)
    {
        if (!UsernameRule.IsMatch(username) || password.Length == 0)
            throw new ApiError("Usernames are 3-15 letters or digits, starting with a letter; the password must not be empty.");
        return store.AddAccount(username, password);
    }

    static IResult SignInPage(string kind, string error) => Page(kind == "login" ? "Sign in" : "Create an account",
        $"<p>{WebUtility.HtmlEncode(error)}</p><form method=\"post\" action=\"/chat/{kind}\">" +
        "<label>Username <input name=\"username\"></label> <label>Password <input name=\"password\" type=\"password\"></label> " +
        $"<button type=\"submit\">{(kind == "login" ? "Sign in" : "Register")}</button></form>" +
        (kind == "login" ? "<p><a href=\"/chat/register\">Create an account</a></p>" : "<p><a href=\"/chat/login\">Sign in</a></p>"));

    static IResult Page(string title, string body) => Results.Content(
        $"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{WebUtility.HtmlEncode(title)}</title></head>" +
        $"<body><h1>{WebUtility.HtmlEncode(title)}</h1>{body}</body></html>", "text/html; charset=utf-8");
}
