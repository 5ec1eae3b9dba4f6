/*
 * Checks the web host's schedule monitor. A first host saves an enabled and a disabled schedule,
 * both firing every second. A second host on the same root reads them when it starts. A job
 * listener records the key of every job that runs, and the test polls it for up to 60 × 500 ms,
 * i.e. 30 s. It then checks the disabled schedule has no job and looks in the log for the
 * executor's licence refusal.
 */
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using Quartz;
using TorveRo.Base.Tests;
using Xunit;

namespace TorveRo.Web.Tests;

public class MonitorTests
{
    [Fact]
    public async Task AnEnabledScheduleFiresOnItsCronThroughTheExecutorAndADisabledOneDoesNot()
    {
        var root = Directory.CreateTempSubdirectory("torvero-web-").FullName;
        // These ids are passed to -schedule and become the job keys the listener records.
        string on = Guid.NewGuid().ToString(), off = Guid.NewGuid().ToString();
        // A start one minute in the past lets the cron fire as soon as the scheduler runs.
        var start = DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss");

        // The monitor reads the schedules when the host starts: a first host saves them.
        using (var first = new WebHost { Root = root })
        {
            using var scope = first.Services.CreateScope();
            // "0/1 * * * * ?" fires every second. The last value is "False" here and "True" for
            // the schedule that must not run.
            scope.Run<TorveRo.Base.Domain.Commands.ScheduleReturn>("-schedule", "on", "every second", start, "0/1 * * * * ?", "> -servers", on, "False");
            scope.Run<TorveRo.Base.Domain.Commands.ScheduleReturn>("-schedule", "off", "every second", start, "0/1 * * * * ?", "> -servers", off, "True");
        }

        using var host = new WebHost { Root = root };
        var scheduler = await host.Services.GetRequiredService<ISchedulerFactory>().GetScheduler();
        var fired = new FiredJobs();
        // The listener is added before Quartz starts, so the first firings are seen.
        scheduler.ListenerManager.AddJobListener(fired);

        // Quartz starts 10 s after the host.
        for (var i = 0; i < 60 && !fired.Keys.Contains(on); i++)
            await Task.Delay(500);

        Assert.Contains(on, fired.Keys);
        Assert.DoesNotContain(off, fired.Keys);
        // The disabled schedule isn't merely idle: no job exists under its key.
        Assert.False(await scheduler.CheckExists(new JobKey(off)));
        // Without a key the executor refuses the fired "-schedulem Execute <id>" and logs why.
        var log = File.ReadAllText(Directory.GetFiles(host.Folder("logs")).Single());
        Assert.Contains("Invalid license. Get your License Key", log);
    }

    private sealed class FiredJobs : IJobListener
    {
        /// <summary>
        /// Quartz calls the listener from its own threads, so the keys go into a concurrent
        /// collection.
        /// </summary>
        public ConcurrentBag<string> Keys { get; } = new();
        public string Name => "fired";

        public Task JobToBeExecuted(IJobExecutionContext context, CancellationToken token = default) => Task.CompletedTask;
        public Task JobExecutionVetoed(IJobExecutionContext context, CancellationToken token = default) => Task.CompletedTask;

        public Task JobWasExecuted(IJobExecutionContext context, JobExecutionException? exception, CancellationToken token = default)
        {
            // Only completed executions are recorded, by job name.
            Keys.Add(context.JobDetail.Key.Name);
            return Task.CompletedTask;
        }
    }
}
