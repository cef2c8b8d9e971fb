using IDEA.CommonModels.Columnizable;

namespace IDEA.CommonModels.Interfaces
{
    /// <summary>
    /// An indexed, named item that can be flattened into one row of column values.
    /// </summary>
    public interface IColumnizableDataSet
    {
        /// <summary>
        /// Wraps one row with its index and name, so receivers can tell apart items with equal
        /// values.
        /// </summary>
        RowColumnValueSet GetColumnizableValues();
    }
}
