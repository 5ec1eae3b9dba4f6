/*
 * Holds an evaluated expression's result as a number or as text, with the source expression.
 */
namespace TorveRo.Base.BIServers;
#nullable enable

public class BIEvalExpressionReturn
{
    public bool IsNumeric { get; internal set; }
    public double Number { get; internal set; }
    public string? Text { get; internal set; }
    public string? OriginalExpression { get; internal set; }
}
