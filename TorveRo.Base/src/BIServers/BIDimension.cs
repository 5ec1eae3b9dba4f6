/*
 * Holds a dimension's id, name, grouping, label expression, description, tags and field lists; its
 * setters are internal, so only this assembly fills it.
 */
using System.Collections.Generic;

namespace TorveRo.Base.BIServers;

public class BIDimension
{
    public string Id { get; internal set; }
    public string Name { get; internal set; }
    public GroupingType Grouping { get; internal set; }
    public string LabelExpression { get; internal set; }
    public string Description { get; internal set; }
    public List<string> Tags { get; internal set; }
    public List<string> Fields { get; internal set; }
    public List<string> FieldsLabels { get; internal set; }
}
