/*
 * Holds one selection expression, with the same label and example as AddTaskArgs.
 */
namespace TorveRo.Base.Domain.Commands;

public class TaskOptionsArgs : Arguments
{
    [Name("Selection Expression", "The expression used to make selection on data. Example: Field1=Value1\\tField2=Value2", FieldLayout.FieldSelections)]
    public string SelectionExpression { get; set; }
}
