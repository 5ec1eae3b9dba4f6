// Stand-in for the cloud tenant's REST API beside the engine (cloud mode, --api-key: the key check
// is StubServer's, 401 without "Authorization: Bearer <key>", 403 with another key). App files are
// the apps' JSON files.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace EngineStub;

public static class RestCloud
{
    internal static void Map(WebApplication app, EngineState state)
    {
        // Items of type app with their metadata, a page of "limit" after "next" (an offset).
        app.MapGet("/api/v1/items", (HttpContext ctx, string? resourceType, int? limit, int? next) =>
        {
            var apps = resourceType is null or "app" ? state.Apps.OrderBy(a => a.Title).ToList() : new List<StubApp>();
            int from = next ?? 0, count = limit ?? 10;
            var links = new JsonObject { ["self"] = new JsonObject { ["href"] = ctx.Request.Path + ctx.Request.QueryString } };
            if (from + count < apps.Count)
                links["next"] = new JsonObject { ["href"] = $"api/v1/items?resourceType=app&limit={count}&next={from + count}" };
            return Results.Text(new JsonObject
            {
                ["data"] = new JsonArray(apps.Skip(from).Take(count).Select(a => (JsonNode)new JsonObject
                {
                    ["resourceId"] = a.Id, ["resourceType"] = "app", ["name"] = a.Title,
                    ["resourceAttributes"] = new JsonObject { ["lastReloadTime"] = a.LastReloadTime, ["thumbnail"] = "" }
                }).ToArray()),
                ["links"] = links
            }.ToJsonString(), "application/json");
        });

        // Export: the app file is written under the export folder, 201 tells where to fetch it.
        app.MapPost("/api/v1/apps/{id}/export", (string id, bool? noData) =>
        {
            var found = state.Find(id);
            if (found == null) return Results.NotFound();
            var folder = Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(state.ExportFolder, folder));
            var copy = JsonSerializer.SerializeToNode(found, EngineState.Json)!.AsObject();
            if (noData == true) copy["rows"] = new JsonArray();
            File.WriteAllText(Path.Combine(state.ExportFolder, folder, found.Id + ".qvf"), copy.ToJsonString(EngineState.Json));
            return Results.Created($"/tempcontent/{folder}/{found.Id}.qvf", null);
        });

        // Import: the body is an app file; it becomes a new app named "name".
        app.MapPost("/api/v1/apps/import", async (HttpRequest request, string? name, bool? noData) =>
        {
            StubApp? imported;
            try { imported = await JsonSerializer.DeserializeAsync<StubApp>(request.Body, EngineState.Json); }
            catch (JsonException e) { return Results.BadRequest(e.Message); }
            if (imported == null) return Results.BadRequest("No app file");
            imported.Id = "";
            imported.Title = string.IsNullOrEmpty(name) ? imported.Title : name;
            if (noData == true) imported.Rows = new();
            state.Add(imported);
            return Results.Text(new JsonObject { ["attributes"] = new JsonObject { ["id"] = imported.Id, ["name"] = imported.Title } }.ToJsonString(),
                "application/json");
        });
    }
}
