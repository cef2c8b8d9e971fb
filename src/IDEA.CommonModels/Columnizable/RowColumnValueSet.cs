using System.Collections.Generic;

namespace IDEA.CommonModels.Columnizable
{
    /// <summary>
    /// The column values of one row, with the index and name of the item they belong to.
    /// </summary>
    public class RowColumnValueSet
    {
        public int Index { get; }
        public string Name { get; }
        public IEnumerable<RowColumnValue> RowValues { get; }

        public RowColumnValueSet(int index, string name, IEnumerable<RowColumnValue> rowValues)
        {
            Index = index;
            Name = name;
            // The sequence is kept as given, not copied, and may be null. A lazy sequence is
            // enumerated again on each read.
            RowValues = rowValues;
        }
    }
}
