/*
 * Fluent builder that assembles a QCommand from a name, an optional server name and parameters
 * read from an object's public properties.
 */
namespace TorveRo.Web.Domain.QDevOpsAggregate;

public class QCommandBuilder
{
    private readonly string _name;

    private string _serverName;
    private List<QParameter> _parameters;

    private QCommandBuilder(string commandName)
    {
        _name = commandName;
    }

    public static QCommandBuilder Create(string commandName)
    {
        return new QCommandBuilder(commandName);
    }

    public QCommandBuilder WithServerName(string serverName)
    {
        _serverName = serverName;

        return this;
    }

    public QCommandBuilder WithParameters<T>(T input)
        where T : class
    {
        // Reads every public property of the runtime type by reflection, turning a null value into
        // an empty string.
        var parameters = input.GetType()
            .GetProperties()
            .Select(property => new
            {
                Property = property,
                Value = property.GetValue(input)
            })
            .Select(t => new QParameter(t.Property.Name, t.Value?.ToString() ?? string.Empty));

        // Calling this again replaces, rather than appends to, the earlier parameters.
        _parameters = parameters.ToList();

        return this;
    }

    public QCommand Build()
    {
        ArgumentNullException.ThrowIfNull(_name);

        // Parameters are passed as null if WithParameters was never called.
        return QCommand.Create(_name, _serverName, _parameters?.ToArray()).Value;
    }
}
