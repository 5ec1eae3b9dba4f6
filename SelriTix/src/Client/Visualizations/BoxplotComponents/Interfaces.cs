/*
 * Declares the boxplot whisker settings, a single show flag under the JSON key "show", and an enum
 * ordering five box parts from first whisker (0) to last whisker (4), each with a QixName string.
 */
namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public interface IWhiskers : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        bool Show { get; set; }
    }
    public enum SortElementId
    {
        [SelriTix.Engine.QixName("firstWhisker")]
        FirstWhisker = 0,
        [SelriTix.Engine.QixName("boxStart")]
        BoxStart = 1,
        [SelriTix.Engine.QixName("boxMiddle")]
        BoxMiddle = 2,
        [SelriTix.Engine.QixName("boxEnd")]
        BoxEnd = 3,
        [SelriTix.Engine.QixName("lastWhisker")]
        LastWhisker = 4,
    }
}
