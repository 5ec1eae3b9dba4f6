using SelriTix.Engine;
using TorveRo.Base.BIServers.GarvovexSenseEnterpriseSDK;
using TorveRo.Base.Domain;

namespace TorveRo.Base.BIServers.GarvovexSaas;

/// <summary>
/// An opened app of a QsaasServer. The tenant's engine speaks the same API as the enterprise one,
/// so the engine calls are QseApp's; exported data files come through the tenant's REST API with
/// the key (QsaasServer.DownloadFile).
/// </summary>
public class QsaasApp : QseApp
{
    public QsaasApp(QsaasServer server, RuntimeParams runtime, IApp app, BIAppInfo info) : base(server, runtime, app, info)
    {
    }
}
