/*
 * Models a command sent to the QDevOps facade and renders it as an argument array. Instances come
 * only from Create, which rejects a blank name and wraps the command in a ResultValue.
 * ToArgsSequence emits an optional server switch, the dash-prefixed name and the parameter values,
 * either in stored order or in a caller-given name order with trailing blanks dropped.
 */
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Domain.QDevOpsAggregate
{
    public class QCommand
    {
        private QCommand(string name, string? serverName = null, params QParameter[]? parameters)
        {
            Name = name;
            ServerName = serverName;
            Parameteres = parameters;
        }

        public string Name { get; private set; }
        public string? ServerName { get; private set; }
        public QParameter[]? Parameteres { get; private set; }

        public static ResultValue<QCommand> Create(string name, string? serverName = null, params QParameter[]? parameters)
        {
            var validations = new ResultValue<QCommand>();

            if (string.IsNullOrWhiteSpace(name))
            {
                validations.AddError(new Error("Command name must not be empty"));
            }

            return validations.IsFailure
                ? validations
                : Result.Success(new QCommand(name, serverName, parameters));
        }

        public string[] ToArgsSequence(IEnumerable<string>? orderOfParameters = null, bool useServer = true)
        {
            List<string> args = new();

            // The non-short-circuit & evaluates the server-name check even when useServer is
            // false; both must hold for "-u <server>" to be emitted.
            if (!string.IsNullOrWhiteSpace(ServerName) & useServer)
            {
                args.Add("-u");
                args.Add(ServerName!.Trim());
            }

            // Leading dashes are stripped before one is added, so " --schedules " and "schedules"
            // both become "-schedules".
            args.Add("-" + Name.Trim().TrimStart('-'));

            if (Parameteres is null)
            {
                return args.ToArray();
            }

            if (orderOfParameters is null)
            {
                args.AddRange(Parameteres!.Select(i => i.Value));

                return args.ToArray();
            }

            // Each requested name takes the first parameter with that name, or an empty string if
            // none matches; reversing lets the loop below skip trailing blanks.
            var reversedValues = orderOfParameters.Select(param => Parameteres.FirstOrDefault(i => i.Name == param))
                                                  .Select(paramFound => (paramFound is null ? string.Empty : paramFound.Value))
                                                  .Reverse()
                                                  .ToArray();

            // trailing empty parameters are left out
            List<string> values = new();

            foreach (var value in reversedValues)
            {
                // Once a non-blank value is kept, every remaining one is kept too, so values
                // "x","","" give just "x" while "x","","y" keep the middle blank as a positional
                // placeholder.
                if (values.Count > 0 || !string.IsNullOrWhiteSpace(value))
                {
                    values.Add(value);
                }
            }

            values.Reverse();

            args.AddRange(values);

            return args.ToArray();
        }
    }
}
