namespace IDEA.CommonModels.Columnizable
{
    /// <summary>
    /// The value of one named column in a row.
    /// </summary>
    public class RowColumnValue
    {
        public string ColumnName { get; }
        /// <summary>
        /// Value is untyped: CenterX stays an int and Area a double, so readers must compare with
        /// the matching type.
        /// </summary>
        public object Value { get; }

        public RowColumnValue(string columnName, object value)
        {
            ColumnName = columnName;
            Value = value;
        }
    }
}
