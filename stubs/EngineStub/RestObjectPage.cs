// Stand-in for the server's single-object page (the SDK's UrlExtensions.SingleUrl:
// /single?appid=..&obj=..|&sheet=..[&identity=..]): a plain html page with the object's data over
// the selections of the user's live session (a sheet shows each of its objects).
using System.Net;
using System.Text;

namespace EngineStub;

public static class RestObjectPage
{
    internal static void Map(WebApplication app, EngineState state)
    {
        foreach (var root in new[] { "", "/{prefix}" })
            app.MapGet(root + "/single", (string appid, string? obj, string? sheet, string? identity) =>
            {
                lock (state.Gate)
                {
                    var found = state.Find(appid);
                    var target = found == null ? null : Methods.FindObject(found, obj ?? sheet ?? "");
                    if (target == null) return Results.NotFound();
                    var session = state.FindSession(found!.Id, identity ?? "") ?? new DocSession { App = found, Identity = "" };
                    var html = new StringBuilder($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{Enc(target.Title)}</title>"
                        + "<style>table{border-collapse:collapse}td,th{border:1px solid #999;padding:2px 6px}</style></head><body>");
                    var parts = target.Type == "sheet" ? found.Objects.Where(o => o.Parent == target.Id).ToList() : new List<StubObject> { target };
                    foreach (var o in parts)
                    {
                        html.Append($"<div class=\"object\" id=\"{Enc(o.Id)}\"><h3>{Enc(o.Title)}</h3><table><tr>");
                        foreach (var h in o.Dimensions.Concat(o.Measures)) html.Append($"<th>{Enc(h)}</th>");
                        html.Append("</tr>");
                        foreach (var row in Methods.HyperCube(session, o)["qDataPages"]![0]!["qMatrix"]!.AsArray())
                            html.Append("<tr>" + string.Concat(row!.AsArray().Select(c => $"<td>{Enc(c!["qText"]!.ToString())}</td>")) + "</tr>");
                        html.Append("</table></div>");
                    }
                    return Results.Content(html.Append("</body></html>").ToString(), "text/html; charset=utf-8");
                }
            });
    }

    private static string Enc(string s) => WebUtility.HtmlEncode(s);
}
