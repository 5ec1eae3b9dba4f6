using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Quartz;
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Helpers;

namespace TorveRo.Base.BackgroundServices;

/// <summary>
/// Schedule monitor: at start, every saved schedule that is not disabled becomes a Quartz job
/// that starts at its StartDate and fires on its cron expression.
/// </summary>
public sealed class ServiceWorker : BackgroundService
{
    /// <summary>
    /// Creates its own scope per run, because the repository and logger are resolved per scope and
    /// this worker is a singleton.
    /// </summary>
    private readonly IServiceScopeFactory _scopeFactory;
    private readonly ISchedulerFactory _schedulerFactory;

    public ServiceWorker(IServiceScopeFactory scopeFactory, ISchedulerFactory schedulerFactory)
    {
        _scopeFactory = scopeFactory;
        _schedulerFactory = schedulerFactory;
    }

    /// <summary>
    /// Runs once at start-up. Schedules saved later are not picked up by this loop.
    /// </summary>
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        using var scope = _scopeFactory.CreateScope();
        var repository = scope.ServiceProvider.GetRequiredService<IScheduleRepository>();
        var log = scope.ServiceProvider.GetRequiredService<IAppLogger>();
        var scheduler = await _schedulerFactory.GetScheduler(stoppingToken);

        // Disabled is compared with true, so a schedule whose Disabled is null is still monitored.
        foreach (var schedule in repository.GetAll().Where(i => i.Disabled != true))
        {
            // The schedule id is the key of both the job and the trigger, and it is passed to the
            // job as data. Quartz rejects a second job with the same key.
            var id = schedule.Id.ToString();
            var job = JobBuilder.Create<ScheduleJob>()
                .WithIdentity(id)
                .UsingJobData(ScheduleJob.ScheduleIdKey, id)
                .Build();
            var trigger = TriggerBuilder.Create()
                .WithIdentity(id)
                .StartAt(schedule.StartDate)
                .WithCronSchedule(schedule.CronExpression)
                .Build();

            // The scope is disposed after this loop. Each job resolves its services from a new
            // scope when it fires.
            await scheduler.ScheduleJob(job, trigger, stoppingToken);
            log.Info("Schedule ({Id}) '{Name}' monitored: {Cron}", id, schedule.Name, schedule.CronExpression);
        }
    }
}

/// <summary>
/// Runs one schedule through the executor, in a scope of its own.
/// </summary>
[DisallowConcurrentExecution]
public sealed class ScheduleJob : IJob
{
    internal const string ScheduleIdKey = "scheduleId";
    private readonly IServiceScopeFactory _scopeFactory;

    public ScheduleJob(IServiceScopeFactory scopeFactory)
    {
        _scopeFactory = scopeFactory;
    }

    /// <summary>
    /// Runs the schedule synchronously through the executor, using the same command line a user
    /// would type. It then returns a completed task.
    /// </summary>
    public Task Execute(IJobExecutionContext context)
    {
        var id = context.MergedJobDataMap.GetString(ScheduleIdKey)!;
        using var scope = _scopeFactory.CreateScope();
        var executor = scope.ServiceProvider.GetRequiredService<IExecutor>();
        executor.Execute(SplitUtils.SplitBySpaces(ScheduleManager.GenerateCommandLine(ScheduleManagerArgs.ActionEnum.Execute, id)));
        return Task.CompletedTask;
    }
}
