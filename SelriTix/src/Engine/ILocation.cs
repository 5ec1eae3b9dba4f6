namespace SelriTix.Engine
{
    /// <summary>
    /// A location the engine extensions (Hub, App, GetAppIdentifiers...) connect to.
    /// </summary>
    public interface ILocation : JsonRpc.ILocation
    {
    }
}
