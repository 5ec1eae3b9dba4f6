// Stand-in for the REST paths of the engine's server that the project calls beside the engine API.
// Add a path with one Map line; "{prefix}" variants serve the same under a virtual proxy prefix.
namespace EngineStub;

public static class Rest
{
    internal static void Map(WebApplication app, EngineState state, StubOptions options)
    {
        // Files written by ExportData (its qUrl).
        foreach (var root in new[] { "", "/{prefix}" })
            app.MapGet(root + "/tempcontent/{folder}/{name}", (string folder, string name) =>
            {
                var file = Path.Combine(state.ExportFolder, Path.GetFileName(folder), Path.GetFileName(name));
                return File.Exists(file) ? Results.File(file, "application/octet-stream", name) : Results.NotFound();
            });
        RestObjectPage.Map(app, state); // the single-object page (SingleUrl)
        RestQrs.Map(app, state);
        RestCloud.Map(app, state); // the cloud tenant's REST (items, app export/import)
    }
}
