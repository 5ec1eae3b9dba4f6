/*
 * Names the one app the reload command acts on, picked as a single selection from the app list.
 */
namespace TorveRo.Base.Domain.Commands;

public class ReloadAppArgs : Arguments
{
    [Name("App Id", "App to be reloaded", FieldLayout.SelectOne, FieldContentType.AppsList)]
    public string AppId { get; set; }
}
