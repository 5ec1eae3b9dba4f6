namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// For use in the qAttributeExpressions attribute in a HyperCubeDef
    /// </summary>

    public enum AttrId
    {
        /// <summary>
        /// Color defintion for the cell background.
        /// Hexadecimal color expression or exitable expression are allowed.
        /// </summary>
        [Engine.QixName("cellBackgroundColor")] CellBackgroundColor,

        /// <summary>
        /// Color defintion for the text color.
        /// Hexadecimal color expression or exitable expression are allowed.
        /// </summary>
        [Engine.QixName("cellForegroundColor")] CellForegroundColor,

        /// <summary>
        /// Color the whole bar, point, line, area, slice or rectangle tile as demonstrated in the table.
        /// Row and column applies to a cell with dimension and measure or measure and measure.
        /// </summary>

        [Engine.QixName("colorByAlternative")] ColorByAlternative,

        /// <summary>
        /// Color the whole bar, point, line, area, slice or rectangle tile as demonstrated in the table.
        /// Column applies to the measure.
        /// </summary>

        [Engine.QixName("colorByExpression")] ColorByExpression,
    }

}
