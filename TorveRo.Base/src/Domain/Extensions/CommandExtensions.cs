/*
 * Looks up a command by name, preferring a CommandId match over a secondary id match.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorveRo.Base.Domain.Extensions
{
    public static class CommandExtensions
    {
        public static IBaseCommand GetCommand(this IReadOnlyList<IBaseCommand> cmdList, string commandName)
        {
            var match = cmdList.FirstOrDefault(p => p.CommandId == commandName);
            
            if (match != null)
                return match;

            // Secondary ids are compared through ToString, so ids that are not strings match by
            // their text. The first command in list order wins, and null means no command matched.
            foreach (var item in cmdList)
            {
                if (item.SecondaryIds != null)
                {
                    foreach (var i in item.SecondaryIds)
                    {
                        if (i.ToString() == commandName)
                            return item;
                    }
                }
            }
            return null;
        }

    }
}
