using IDEA.CommonModels.Columnizable;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IDEA.Vision.Models
{
    /// <summary>
    /// Flat copy of one object's columnized data, keyed by column name. It can be serialized
    /// without knowing the shape type.
    /// </summary>
    public class TransportableVisionObjectResult
    {
        public int? Index { get; set; }

        public string Name { get; set; }
        // Since data will depend on the shape and format of the processing object,
        // the only way to make this structure reliable will be to create it ON the service
        // and transform it so that it can be transported by the contract over both JSON-based services
        // i.e REST and WCF, and the contract client.
        public Dictionary<string, object> ObjectDataDictionary { get; set; }

        /// <summary>
        /// Leaves ObjectDataDictionary null. The lookups below treat a null map as empty or
        /// missing.
        /// </summary>
        public TransportableVisionObjectResult() { }

        public TransportableVisionObjectResult(RowColumnValueSet rowColumnValueSet)
        {
            if(rowColumnValueSet is null)
            {
                throw new ArgumentNullException(nameof(rowColumnValueSet));
            }

            Index = rowColumnValueSet.Index;

            Name = rowColumnValueSet.Name;

            // ToDictionary throws on a duplicate or null column name. A null RowValues gives an
            // empty map instead.
            ObjectDataDictionary = 
                rowColumnValueSet.RowValues?.ToDictionary(
                    k => k.ColumnName,
                    v => v.Value) 
                    ?? new Dictionary<string, object>();
        }

        public TransportableVisionObjectResult(int? index, string name, Dictionary<string, object> extraData = null)
        {
            Index = index;
            Name = name;
            // The caller's dictionary is stored by reference, so later changes to it show here.
            ObjectDataDictionary = extraData ?? new Dictionary<string, object>();
        }

        /// <summary>
        /// Gets a keyed object from the extra map dictionary.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object GetObjectDataFromMap(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentException($"'{nameof(key)}' cannot be null or whitespace.", nameof(key));
            }

            // A missing key throws here. Use ContainsObjectData to test for a key without an
            // exception.
            if (ObjectDataDictionary == null || !ObjectDataDictionary.ContainsKey(key))
            {
                throw new InvalidOperationException($"Could not find key '{key}' in extra map.");
            }

            return ObjectDataDictionary[key];
        }

        /// <summary>
        /// Gets a value determining if the extra map contains a value for the given key.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ContainsObjectData(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentException($"'{nameof(key)}' cannot be null or whitespace.", nameof(key));
            }

            // A null map, possible through the setter or the parameterless constructor, reads as
            // "not present" instead of throwing.
            if (ObjectDataDictionary == null)
            { 
                return false; 
            }

            return ObjectDataDictionary.ContainsKey(key);
        }
    }
}
