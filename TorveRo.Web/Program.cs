using System.Text.Json.Serialization;
using TorveRo.Base.DependencyInjection;
using TorveRo.Base.Infra.Hosting;
using TorveRo.Web.Domain.CommandLineAggregate;
using TorveRo.Web.Domain.QDevOpsAggregate;
using TorveRo.Web.Domain.ScheduleAggregate;

// Start: dotnet run --project TorveRo.Web -- --urls http://127.0.0.1:5080
var builder = WebApplication.CreateBuilder(args);

// The web host also runs the schedule monitor (ServiceWorker + Quartz).
builder.Services.AddTorveRo(c => c.UseTorveRoMonitor());
builder.Services.AddSingleton<IHostingInformations, WebHostingInformations>();

// Scoped like RuntimeParams: each request gets its own runtime and executor.
builder.Services.AddScoped<IQDevOpsFacade, QDevOpsFacade>();
builder.Services.AddScoped<IScheduleService, ScheduleService>();
builder.Services.AddScoped<ICommandLineParser, CommandLineParser>();

// The models' plain string properties are optional: their own validators say what is required.
builder.Services.AddControllers(o => o.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true)
    .AddJsonOptions(o => o.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter()));
builder.Services.AddApiVersioning(o =>
    {
        o.DefaultApiVersion = new ApiVersion(2, 0);
        o.ReportApiVersions = true;
        o.ApiVersionReader = new UrlSegmentApiVersionReader();
    })
    .AddMvc();

var app = builder.Build();

app.ConfigureTorveRo();
app.MapControllers();

app.Run();

/// <summary>
/// The web host's own hosting information for the runtime.
/// </summary>
internal sealed class WebHostingInformations : IHostingInformations
{
}
