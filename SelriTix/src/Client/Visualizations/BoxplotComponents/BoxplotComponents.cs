/*
 * Declares the JSON shape of a box plot as interfaces. IBoxplotDef carries a qHyperCubeDef and
 * IBoxplot carries a qHyperCube, and each names the other in its attribute. Both sides share the
 * same four nested block types (elements, calculations, color and presentation), so a change to
 * one block type shows up under both. IElements holds five BoxElement slots and an Outliers
 * switch, and each box element pairs a name expression with a value expression. ICalculations
 * picks a CalculationModes value and carries a number for each mode in one CalculationParameters
 * object.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
     /// <summary>
     /// One box part: a display name held as a string expression, paired with the value expression
     /// that places it.
     /// </summary>
     public interface IBoxElement : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("name")]
          StringExpressionContainer Name { get; set; }

          [ JsonProperty("expression")]
          ValueExpressionContainer Expression { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// The string names the counterpart that holds the computed cube, and IBoxplot below names
     /// this interface back. The compiler does not check these literals, so both must be edited by
     /// hand if either type is renamed or moved.
     /// </summary>
     [ PropertiesFor("SelriTix.Client.Visualizations.BoxplotComponents.Boxplot")]
     public interface IBoxplotDef : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("elements")]
          Elements Elements { get; set; }

          [ JsonProperty("calculations")]
          Calculations Calculations { get; set; }

          [ JsonProperty("color")]
          Color Color { get; set; }

          [ JsonProperty("presentation")]
          Presentation Presentation { get; set; }

          /// <summary>
          /// The properties side holds the cube definition under qHyperCubeDef, while the
          /// counterpart holds a VisualizationHyperCube under qHyperCube. The other four keys keep
          /// identical types on both sides.
          /// </summary>
          [ JsonProperty("qHyperCubeDef")]
          VisualizationHyperCubeDef HyperCubeDef { get; set; }
          #endregion Properties
     }


     [ LayoutFor( "SelriTix.Client.Visualizations.BoxplotComponents.BoxplotDef")]
     public interface IBoxplot : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("elements")]
          Elements Elements { get; set; }

          [ JsonProperty("calculations")]
          Calculations Calculations { get; set; }

          [ JsonProperty("color")]
          Color Color { get; set; }

          [ JsonProperty("presentation")]
          Presentation Presentation { get; set; }

          /// <summary>
          /// The cube is the only member whose type differs from IBoxplotDef.
          /// </summary>
          [ JsonProperty("qHyperCube")]
          VisualizationHyperCube HyperCube { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Auto sits beside an explicit Mode. Nothing here says which one takes effect when both are
     /// set.
     /// </summary>
     public interface ICalculations : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("auto")]
          bool Auto { get; set; }

          [ JsonProperty("mode")]
          CalculationModes Mode { get; set; }

          /// <summary>
          /// The three parameter keys (tukey, fractiles, stdDev) are the same strings as the three
          /// CalculationModes wire names. The object has a slot for every mode, whichever mode is
          /// chosen.
          /// </summary>
          [ JsonProperty("parameters")]
          CalculationParameters Parameters { get; set; }
          #endregion Properties
     }


     public interface ICalculationParameters : IAbstractStructure
     {

          #region Properties
          [ JsonProperty("fractiles")]
          float Fractiles { get; set; }

          /// <summary>
          /// StdDev is an int while the other two parameters are floats, so a fractional
          /// standard-deviation count cannot be stored here.
          /// </summary>
          [ JsonProperty("stdDev")]
          int StdDev { get; set; }

          [ JsonProperty("tukey")]
          float Tukey { get; set; }
          #endregion Properties
     }



     /// <summary>
     /// Each member carries the string given in its QixName attribute, which matches the JSON key
     /// of the matching parameter.
     /// </summary>
     public enum CalculationModes
     {
          [ QixName("tukey")] Tukey,
          [ QixName("fractiles")] Fractiles,
          [ QixName("stdDev")] StdDev
     }


     public interface IColor : IAbstractStructure
     {
          #region Properties
          /// <summary>
          /// Box and point colours are configured separately, each with its own PaletteObject.
          /// </summary>
          [ JsonProperty("box")]
          PaletteObject Box { get; set; }

          [ JsonProperty("point")]
          PaletteObject Point { get; set; }
          #endregion Properties
     }


     public interface IElements : IAbstractStructure
     {
          #region Properties
          /// <summary>
          /// All five slots share the BoxElement type, so each part of the plot has its own name
          /// and expression.
          /// </summary>
          [ JsonProperty("boxStart")]
          BoxElement BoxStart { get; set; }

          [ JsonProperty("boxMiddle")]
          BoxElement BoxMiddle { get; set; }

          [ JsonProperty("boxEnd")]
          BoxElement BoxEnd { get; set; }

          [ JsonProperty("firstWhisker")]
          BoxElement FirstWhisker { get; set; }

          [ JsonProperty("lastWhisker")]
          BoxElement LastWhisker { get; set; }

          [ JsonProperty("outliers")]
          Outliers Outliers { get; set; }
          #endregion Properties
     }


     public interface IOutliers : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("show")]
          bool Show { get; set; }
          #endregion Properties
     }




     public interface IPresentation : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("whiskers")]
          Whiskers Whiskers { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Each criterion is a float rather than a flag, so each sort key holds its own number.
     /// </summary>
     public interface ISortCriteria : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("sortByAscii")]
          float SortByAscii { get; set; }

          [ JsonProperty("sortByExpression")]
          float SortByExpression { get; set; }

          [ JsonProperty("sortByNumeric")]
          float SortByNumeric { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Groups an auto-sort switch with the element to sort, an expression and the numeric criteria
     /// for that element.
     /// </summary>
     public interface ISortSettings : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("autoSort")]
          bool AutoSort { get; set; }

          [ JsonProperty("elementId")]
          SortElementId ElementId { get; set; }

          [ JsonProperty("expression")]
          ValueExpressionContainer Expression { get; set; }

          [ JsonProperty("sortCriteria")]
          SortCriteria SortCriteria { get; set; }
          #endregion Properties
     }


}
