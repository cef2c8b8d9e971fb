/*
 * Lets an object supply table columns and named values for one row.
 */
using System.Collections.Generic;
using System.Data;

namespace IDEA.Vision.Models.Interfaces
{
    public interface IColumnizable
    {
        public IEnumerable<DataColumn> GetColumns();
        public IEnumerable<KeyValuePair<string, object>> GetRowValues();
    }
}
