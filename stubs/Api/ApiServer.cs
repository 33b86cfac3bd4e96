// Stand-in for the app's streaming API and account server: the /v2 API (config, catalogs, media,
// third-party fallback; app-token checked, ETag/304), the OAuth2 token endpoint (/connect/token),
// the media files, and the third-party and channel pages, all served from its JSON data file, with
// "{self}" replaced by the base URL the request came in on. Configuration keys (command line
// "--Key value" or environment): DataFile (default data.json beside the binary), MediaDir (default
// media/ beside the data file), TokenLifetimeSeconds (access-token lifetime, default 3600).
using System.Buffers.Text;
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.FileProviders;

namespace QuasaBex.Stubs.Api;

public static class ApiServer
{
    const string AppSecret = "APP_SECRET"; // the app signs its app-token with it (HttpApiService)
    static readonly Dictionary<string, string?> Clients = new() // client id -> secret (null: public client)
    {
        ["YOUR_ANDROID_CLIENT_ID"] = "YOUR_CLIENT_SECRET",
        ["YOUR_DEVICE_CLIENT_ID"] = null,
    };
    static readonly byte[] TokenKey = Encoding.UTF8.GetBytes("quasabex-api-stand-in-access-token-key");
    static readonly JsonSerializerOptions JsonOut = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    static readonly JsonDocumentOptions JsonIn = new() { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
    static readonly Regex StreamLink = new(@"[^\s""'<>()\\=]+?\.(?<ext>m3u8|mp3|mp4)(?!\w)(?:\?[^\s""'<>()\\]*)?", RegexOptions.IgnoreCase);
    static readonly Dictionary<string, string> StreamMime = new(StringComparer.OrdinalIgnoreCase)
    {
        ["m3u8"] = "application/vnd.apple.mpegurl", ["mp3"] = "audio/x-mpeg-3", ["mp4"] = "video/mp4",
    };

    record User(string Sub, string Name, string Email);
    record ThirdPartyRequest(string? Url, string? ContentId, string? Response);

    /// <summary>Builds the server. Start it with RunAsync (Program.cs) or, in a test, StartAsync and
    /// then BaseUrl(app), which gives the bound address (the real port with "--urls http://127.0.0.1:0").</summary>
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
        var app = builder.Build();

        var dataPath = Path.GetFullPath(app.Configuration["DataFile"] ?? Path.Combine(AppContext.BaseDirectory, "data.json"));
        JsonNode Data() => JsonNode.Parse(File.ReadAllText(dataPath), documentOptions: JsonIn)!; // read per request: edits show at once
        Data(); // a missing or broken data file fails here, not at the first request
        var mediaDir = Path.GetFullPath(app.Configuration["MediaDir"] ?? Path.Combine(Path.GetDirectoryName(dataPath)!, "media"));
        var lifetime = app.Configuration.GetValue("TokenLifetimeSeconds", 3600);
        var refreshTokens = new ConcurrentDictionary<string, User>();
        var types = new FileExtensionContentTypeProvider();
        types.Mappings[".m3u8"] = "application/vnd.apple.mpegurl";
        types.Mappings[".ts"] = "video/mp2t";

        // Media files: {self}/media/<file>, no app token; a file that is not there answers 404. Served
        // ahead of routing, so that the page fallback below does not take their paths.
        if (Directory.Exists(mediaDir))
            app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(mediaDir), RequestPath = "/media", ContentTypeProvider = types });
        app.UseRouting();

        var v2 = app.MapGroup("/v2").AddEndpointFilter(async (ctx, next) =>
            AppTokenError(ctx.HttpContext.Request.Headers["app-token"]) is { } why ? Results.Text(why, statusCode: 401) : await next(ctx));

        v2.MapGet("/config", (HttpContext ctx) => Json(ctx, Data()["config"]!.DeepClone()));

        v2.MapGet("/catalog/{name}", (HttpContext ctx, string name) =>
        {
            var d = Data();
            return d["catalogs"]?[name] is JsonArray pages
                ? Json(ctx, Catalog(d, pages.Select(p => (Str(p, "title"), p?["ad"], Ids(p?["items"])))))
                : Results.Text($"no catalog '{name}'", statusCode: 404);
        });

        v2.MapGet("/catalog/related/{id}", (HttpContext ctx, string id) =>
        {
            var d = Data();
            return d["related"]?[id] is JsonArray ids // an item without related items has no catalog
                ? Json(ctx, Catalog(d, [("Related", null, Ids(ids))]))
                : Results.Text($"no related contents for '{id}'", statusCode: 404);
        });

        v2.MapGet("/catalog/bundle/{id}", (HttpContext ctx, string id) =>
        {
            var d = Data();
            return d["bundles"]?[id] is JsonArray ids
                ? Json(ctx, Catalog(d, [(Str(d["items"]?[id], "title") ?? id, null, Ids(ids))]))
                : Results.Text($"no bundle '{id}'", statusCode: 404);
        });

        v2.MapGet("/media/{id}", (HttpContext ctx, string id) =>
        {
            var d = Data();
            if (d["media"]?[id] is not JsonObject media) return Results.Text($"no media for '{id}'", statusCode: 404);
            var result = Merge(new JsonObject { ["ad"] = NoAd() }, d["mediaDefaults"], media);
            if (Str(result, "mediaUrlType") == "protocol")
            {
                result["method"] ??= "GET";
                result["req"] ??= new JsonArray();
                result["form"] ??= new JsonArray();
            }
            return Json(ctx, result);
        });

        // The app's fallback when a protocol media's transform gave no URL: find the first stream link
        // in the third-party response, absolute against the page it came from.
        v2.MapPost("/media/thirdparty", (HttpContext ctx, ThirdPartyRequest req) =>
        {
            Uri.TryCreate(req.Url, UriKind.Absolute, out var page);
            foreach (Match m in StreamLink.Matches((req.Response ?? "").Replace("\\/", "/")))
            {
                if ((page is null ? Uri.TryCreate(m.Value, UriKind.Absolute, out var link) : Uri.TryCreate(page, m.Value, out link))
                    && link.Scheme is "http" or "https")
                    return Json(ctx, new JsonObject
                    {
                        ["mediaUrl"] = link.AbsoluteUri, ["castMediaUrl"] = link.AbsoluteUri, ["mimeType"] = StreamMime[m.Groups["ext"].Value],
                    });
            }
            return Results.Text("no stream link in the third-party response", statusCode: 404);
        });

        app.MapPost("/connect/token", async (HttpContext ctx) =>
        {
            if (!ctx.Request.HasFormContentType) return OAuthError(400, "invalid_request", "a form-encoded body is expected");
            var form = await ctx.Request.ReadFormAsync();
            var (clientId, secret) = ClientCredentials(ctx.Request, form);
            if (clientId is null || !Clients.TryGetValue(clientId, out var wanted) || (wanted ?? "") != (secret ?? ""))
                return OAuthError(401, "invalid_client", "unknown client or wrong secret");

            User? user;
            switch ((string?)form["grant_type"])
            {
                case "external_token":
                    if ((string?)form["provider"] is not ("facebook" or "google"))
                        return OAuthError(400, "invalid_grant", "provider must be facebook or google");
                    var claims = ReadUnsignedJwt(form["external_token"]);
                    if (Str(claims, "email") is not { Length: > 0 } email)
                        return OAuthError(400, "invalid_grant", "the external token is not a token that carries an email");
                    user = new User(Str(claims, "sub") ?? email, Str(claims, "name") ?? email, email);
                    break;
                case "refresh_token":
                    if (!refreshTokens.TryRemove((string?)form["refresh_token"] ?? "", out user)) // rotated: used once
                        return OAuthError(400, "invalid_grant", "unknown or already used refresh token");
                    break;
                default:
                    return OAuthError(400, "unsupported_grant_type", "grant_type must be external_token or refresh_token");
            }

            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var accessToken = SignJwt(new JsonObject
            {
                ["iss"] = Self(ctx.Request), ["sub"] = user.Sub, ["name"] = user.Name, ["email"] = user.Email,
                ["client_id"] = clientId, ["iat"] = now, ["exp"] = now + lifetime,
            });
            var refreshToken = Base64Url.EncodeToString(RandomNumberGenerator.GetBytes(32));
            refreshTokens[refreshToken] = user;
            ctx.Response.Headers.CacheControl = "no-store";
            return Results.Json(new { access_token = accessToken, refresh_token = refreshToken, token_type = "Bearer", expires_in = lifetime });
        });

        // Share/like links of the catalog items.
        app.MapGet("/watch/{id}", (HttpContext ctx, string id) =>
        {
            var item = Data()["items"]?[id];
            if (item is null) return Results.NotFound();
            var title = WebUtility.HtmlEncode(Str(item, "title") ?? id);
            return Results.Content($"<!DOCTYPE html><html><head><title>{title}</title></head><body><h1>{title}</h1>" +
                                   $"<p>{WebUtility.HtmlEncode(Str(item, "subtitle") ?? "")}</p></body></html>", "text/html", Encoding.UTF8);
        });

        // Anything else: the data file's "pages" (third-party pages, channel pages, VAST tags), by path.
        app.MapFallback("{**path}", (HttpContext ctx) =>
        {
            var path = ctx.Request.Path.Value ?? "/";
            if (Str(Data()["pages"], path) is not { } page) return Results.NotFound();
            return Results.Content(page.Replace("{self}", Self(ctx.Request)), types.TryGetContentType(path, out var type) ? type : "text/html", Encoding.UTF8);
        });

        return app;
    }

    /// <summary>The address the started server listens on, e.g. "http://127.0.0.1:41234".</summary>
    public static string BaseUrl(WebApplication app) =>
        app.Services.GetRequiredService<IServer>().Features.GetRequiredFeature<IServerAddressesFeature>().Addresses.First();

    static string Self(HttpRequest req) => $"{req.Scheme}://{req.Host}";

    // A /v2 JSON answer: "{self}" replaced, a strong ETag from the body, 304 when If-None-Match has it.
    static IResult Json(HttpContext ctx, JsonNode node)
    {
        var body = node.ToJsonString(JsonOut).Replace("{self}", Self(ctx.Request));
        var etag = "\"" + Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(body)))[..32] + "\"";
        ctx.Response.Headers.ETag = etag;
        var sent = ctx.Request.Headers.IfNoneMatch.ToString().Split(',', StringSplitOptions.TrimEntries);
        if (sent.Any(t => t == "*" || (t.StartsWith("W/") ? t[2..] : t) == etag)) return Results.StatusCode(304);
        return Results.Text(body, "application/json", Encoding.UTF8);
    }

    // Catalog JSON from (title, ad, content ids) per page; pages without items are left out, so
    // the number of pages is the number of distinct page numbers.
    static JsonObject Catalog(JsonNode d, IEnumerable<(string? Title, JsonNode? Ad, string[] Ids)> pages)
    {
        JsonArray pagesOut = [], contents = [];
        foreach (var (title, ad, ids) in pages.Where(p => p.Ids.Length > 0))
        {
            pagesOut.Add(new JsonObject { ["title"] = title ?? "", ["ad"] = Merge(NoAd(), ad) });
            foreach (var id in ids)
            {
                var item = d["items"]?[id] ?? throw new InvalidDataException($"data file: no item '{id}'");
                contents.Add(new JsonObject
                {
                    ["page"] = pagesOut.Count, ["contentId"] = id, ["contentType"] = Str(item, "contentType"),
                    ["title"] = Str(item, "title") ?? id, ["subtitle"] = Str(item, "subtitle") ?? "",
                    ["likeUrl"] = Str(item, "likeUrl") ?? $"{{self}}/watch/{id}", ["shareUrl"] = Str(item, "shareUrl") ?? $"{{self}}/watch/{id}",
                    ["highlight"] = Str(item, "highlight") ?? "", ["featured"] = item["featured"]?.GetValue<bool>() ?? false,
                    ["noOfContents"] = (d["bundles"]?[id] as JsonArray)?.Count ?? 0,
                    ["img"] = Merge(new JsonObject(), d["imageDefaults"], item["img"]),
                });
            }
        }
        return new JsonObject { ["pages"] = pagesOut, ["contents"] = contents };
    }

    static JsonObject NoAd() => new() { ["type"] = "none", ["source"] = "", ["publisherId"] = "", ["placementId"] = "", ["placementIndex"] = 0, ["probability"] = 0 };

    // Copies each overlay's members into target, objects merged member by member.
    static JsonObject Merge(JsonObject target, params JsonNode?[] overlays)
    {
        foreach (var overlay in overlays.OfType<JsonObject>())
            foreach (var (key, value) in overlay)
                target[key] = target[key] is JsonObject inner && value is JsonObject ? Merge(inner, value) : value?.DeepClone();
        return target;
    }

    static string? Str(JsonNode? node, string key) =>
        node is JsonObject o && o[key] is JsonValue v && v.TryGetValue<string>(out var s) ? s : null;

    static string[] Ids(JsonNode? node) => node is JsonArray a ? a.Select(x => x!.GetValue<string>()).ToArray() : [];

    // null when the app-token is a HS256 JWT signed with the app's secret and not expired.
    static string? AppTokenError(string? token)
    {
        var parts = (token ?? "").Split('.');
        if (parts.Length != 3) return "app-token missing or not a JWT";
        try
        {
            if (Str(JsonNode.Parse(Base64Url.DecodeFromChars(parts[0])), "alg") != "HS256") return "app-token is not HS256";
            var mac = HMACSHA256.HashData(Encoding.UTF8.GetBytes(AppSecret), Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]));
            if (!CryptographicOperations.FixedTimeEquals(mac, Base64Url.DecodeFromChars(parts[2]))) return "app-token signature is invalid";
            var exp = JsonNode.Parse(Base64Url.DecodeFromChars(parts[1]))?["exp"]?.GetValue<double>();
            return exp is null || exp < DateTimeOffset.UtcNow.ToUnixTimeSeconds() ? "app-token expired" : null;
        }
        catch (Exception e) when (e is FormatException or JsonException or InvalidOperationException)
        {
            return "app-token is malformed";
        }
    }

    static string SignJwt(JsonObject payload)
    {
        var signed = Base64Url.EncodeToString(Encoding.UTF8.GetBytes("""{"alg":"HS256","typ":"JWT"}""")) + "." +
                     Base64Url.EncodeToString(Encoding.UTF8.GetBytes(payload.ToJsonString()));
        return signed + "." + Base64Url.EncodeToString(HMACSHA256.HashData(TokenKey, Encoding.ASCII.GetBytes(signed)));
    }

    // The payload of a JWT whose signature is not checked ("header.payload." from the sign-in provider).
    static JsonNode? ReadUnsignedJwt(string? token)
    {
        var parts = (token ?? "").Split('.');
        if (parts.Length < 2) return null;
        try
        {
            _ = JsonNode.Parse(Base64Url.DecodeFromChars(parts[0])) as JsonObject ?? throw new FormatException();
            return JsonNode.Parse(Base64Url.DecodeFromChars(parts[1]));
        }
        catch (Exception e) when (e is FormatException or JsonException)
        {
            return null;
        }
    }

    // OAuth2 client authentication: HTTP Basic (RFC 6749 form-encoded id:secret) or client_id/client_secret in the body.
    static (string? Id, string? Secret) ClientCredentials(HttpRequest req, IFormCollection form)
    {
        var auth = req.Headers.Authorization.ToString();
        if (!auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return ((string?)form["client_id"], (string?)form["client_secret"]);
        try
        {
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth[6..].Trim()));
            var colon = pair.IndexOf(':');
            return colon < 0 ? (null, null) : (WebUtility.UrlDecode(pair[..colon]), WebUtility.UrlDecode(pair[(colon + 1)..]));
        }
        catch (FormatException)
        {
            return (null, null);
        }
    }

    static IResult OAuthError(int status, string error, string description) =>
        Results.Json(new { error, error_description = description }, statusCode: status);
}
