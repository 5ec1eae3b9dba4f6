/*
 * Carries the message list produced by the task's GetMessages.
 */
using TorveRo.Base.Tasking;
using System.Collections.Generic;

namespace TorveRo.Base.Domain.Commands;

public class RunTaskReturn : Return
{
    public List<TaskMessageData> Messages { get;  set; }
}
