// Stand-in for the server's repository REST API (qrs) paths that QseServer calls.
using System.Text.Json;

namespace EngineStub;

public static class RestQrs
{
    /// <summary>
    /// POST [/{prefix}]/qrs/app/upload?name=&amp;keepData=&amp;excludeConnections=&amp;xrfkey=K (header
    /// X-Garvovex-Xrfkey: K, body = an app file as ExportApp writes it): adds the app under a new id
    /// with the given name (keepData=false drops its rows) and answers {"id":..,"name":..}.
    /// A missing or different xrfkey is refused with 403, a body that is no app with 400.
    /// </summary>
    internal static void Map(WebApplication app, EngineState state)
    {
        foreach (var root in new[] { "", "/{prefix}" })
            app.MapPost(root + "/qrs/app/upload", async (HttpContext ctx, string name, bool? keepData, string? xrfkey) =>
            {
                if (string.IsNullOrEmpty(xrfkey) || ctx.Request.Headers["X-Garvovex-Xrfkey"] != xrfkey)
                    return Results.StatusCode(403);
                StubApp? upload;
                try { upload = await JsonSerializer.DeserializeAsync<StubApp>(ctx.Request.Body, EngineState.Json); }
                catch (JsonException) { upload = null; }
                if (upload == null) return Results.BadRequest("Not an app file");
                upload.Id = "";
                upload.Title = name;
                if (keepData != true) upload.Rows.Clear();
                var added = state.Add(upload);
                return Results.Json(new { id = added.Id, name = added.Title });
            });
    }
}
