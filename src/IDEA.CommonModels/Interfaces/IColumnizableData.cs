using IDEA.CommonModels.Columnizable;
using System.Collections.Generic;

namespace IDEA.CommonModels.Interfaces
{
    /// <summary>
    /// Data that can be flattened into named column values.
    /// </summary>
    public interface IColumnizableData
    {
        /// <summary>
        /// Returns bare values without index or name; IColumnizableDataSet adds those.
        /// </summary>
        IEnumerable<RowColumnValue> GetColumnizableValues();
    }
}
