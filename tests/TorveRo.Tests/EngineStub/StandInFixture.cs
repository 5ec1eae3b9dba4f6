using System.Security.Cryptography.X509Certificates;
using EngineStub;
using SelriTix.Engine;
using Xunit;

namespace SelriTix.Tests.StandIn;

/// <summary>The engine stand-in on a free loopback port, serving a copy of its sample apps.</summary>
public sealed class StandInFixture : IAsyncLifetime
{
    public const string Sales = "2f8c1d3e-0a4b-4c5d-9e6f-7a8b9c0d1e2f";
    public const string Stock = "7b1e5a90-3c2d-4e8f-a1b2-c3d4e5f6a7b8";

    public string Folder { get; private set; } = "";
    public StubServer Server { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        Folder = StubServer.CopySampleApps();
        Server = await StubServer.StartAsync(Folder);
    }

    public async Task DisposeAsync()
    {
        await Server.DisposeAsync();
        Directory.Delete(Folder, true);
    }

    /// <summary>A direct connection: the user header of UserDirectory/UserId, no certificate.</summary>
    public ILocation Direct()
    {
        var location = Location.FromUri(Server.Url);
        location.AsDirectConnection("TEST", "tester", new X509Certificate2Collection(), false);
        return location;
    }
}
