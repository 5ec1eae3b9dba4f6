/*
 * Stores schedules as JSON files named schedule-{Id}.json in the config folder through
 * IFileStorage. Save checks the cron expression with Quartz before writing. Lookup and delete read
 * the folder through ReadFromDirectory and match Ids by prefix.
 */
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Commands;
using Quartz;

namespace TorveRo.Base.Infra.Data;

internal class ScheduleRepository : IScheduleRepository
{
    private readonly IAppLogger _logger;
    private readonly IFileStorage _fileStorage;
    private readonly string _folder;

    public ScheduleRepository(
        IAppLogger logger,
        IFileStorage fileStorage,
        IFolderStructureService folderService)
    {
        _logger = logger;
        _fileStorage = fileStorage;

        _folder = folderService.GetStructure().ConfigFolder;
    }

    public void Save(ScheduleData data)
    {
        string fileName = Path.Combine(_folder, $"schedule-{data.Id}.json");

        // Validation comes before any write, so an invalid expression leaves existing files
        // untouched.
        if (!CronExpression.IsValidExpression(data.CronExpression))
        {
            throw new ArgumentException("Invalid Cron Expression!");
        }

        _fileStorage.WriteToFile(fileName, data);

        _logger.Debug($"Schedule ({data.Id}) data has been saved");
    }

    public IList<ScheduleData> GetAll()
    {
        // Only the deserialized data is returned; each file's path is dropped.
        return _fileStorage.ReadFromDirectory<ScheduleData>(_folder)
            .Select(i => i.Data)
            .ToList();
    }

    /// <summary>
    /// Matches on a prefix of the Id. Throws when the prefix is ambiguous.
    /// </summary>
    public ScheduleData? FindSchedule(string id)
    {
        // Example: with Ids starting "3f2" and "3f9", the id "3f" throws, "3f2" finds the first
        // schedule, and an empty id matches everything.
        return _fileStorage
            .ReadFromDirectory<ScheduleData>(_folder)
            .SingleOrDefault(i => i.Data.Id.ToString().StartsWith(id, StringComparison.Ordinal))
            ?.Data;
    }

    public bool DeleteSchedule(string id)
    {
        // Uses the same prefix match as FindSchedule: more than one match throws
        // InvalidOperationException, and no match returns false without deleting anything.
        var toDelete = _fileStorage
            .ReadFromDirectory<ScheduleData>(_folder)
            .SingleOrDefault(i => i.Data.Id.ToString().StartsWith(id, StringComparison.Ordinal));

        if (toDelete is null)
        {
            return false;
        }

        _fileStorage.DeleteFile(toDelete.FilePath);

        return true;
    }
}
