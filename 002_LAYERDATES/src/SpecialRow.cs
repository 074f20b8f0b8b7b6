namespace LAYER_DATES
{
    /// <summary>
    /// Label must be non-null to save, since create writes it as an XML attribute.
    /// </summary>
    public class SpecialRow
    {
        /// <summary>
        /// Leave empty for last column row
        /// </summary>
        public string Label { get; set; }
        public int RowIndex { get; set; }

        public SpecialRow(int row, string label)
        {
            RowIndex = row;
            Label = label;
        }
    }
}
