using IDEA.CommonModels.Columnizable;
using IDEA.CommonModels.Interfaces;
using IDEA.Vision.Interfaces;
using System;
using System.Drawing;

namespace IDEA.Vision.Models
{
    /// <summary>
    /// Represents an object found by a vision process and containing information about its position/shape.
    /// </summary>
    public class VisionObject : IColumnizableDataSet
    {
        public int Index { get; private set; }
        public string Name { get; private set; }
        public IShapeInfo ShapeInfo { get; }

        /// <summary>
        /// Instantiates a new instance.
        /// </summary>
        public VisionObject(int index, string name, IShapeInfo shapeInfo)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"'{nameof(name)}' cannot be null or whitespace.", nameof(name));
            }

            // Zero is accepted, and only a negative index is rejected.
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index), "Index should be positive or zero.");
            }

            Index = index;
            Name = name;
            // Must not be null, because Clone, AddOffset and GetColumnizableValues dereference it
            // without a check.
            ShapeInfo = shapeInfo;
        }

        public object Clone()
        {
            // Index and Name are copied as is, and the shape is duplicated through its own Clone.
            // The "as" cast gives a null ShapeInfo if that Clone returns something that is not an
            // IShapeInfo.
            return new VisionObject(
                Index,
                Name,
                ShapeInfo.Clone() as IShapeInfo);
        }

        /// <summary>
        /// Sets the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        public void SetIndex(int index)
        {
            Index = index;
        }

        /// <summary>
        /// Sets the specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        public void SetName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException($"'{nameof(name)}' cannot be null or whitespace.", nameof(name));
            }

            Name = name;
        }

        /// <summary>
        /// Appends to the name of this instance
        /// </summary>
        /// <param name="suffix">The suffix.</param>
        /// <param name="joinChar">The join character.</param>
        public void AppendToName(string suffix, char joinChar = '_')
        {
            if (string.IsNullOrWhiteSpace(suffix))
            {
                throw new ArgumentException($"'{nameof(suffix)}' cannot be null or whitespace.", nameof(suffix));
            }

            // Example: the name "Blob" with suffix "3" and the default join char becomes "Blob_3".
            // Repeated calls keep appending.
            Name += $"{joinChar}{suffix}";
        }

        /// <summary>
        /// Adds an offset to the location of this instance.
        /// </summary>
        /// <param name="offset">The offset.</param>
        public void AddOffset(Point offset)
        {
            // Shapes that report no offset update are left at their current position.
            if (!ShapeInfo.NeedsOffsetUpdate)
            {
                return;
            }

            ShapeInfo.AddOffset(offset);
        }

        /// <summary>
        /// Index and Name become the row identity, and the shape supplies the column values.
        /// </summary>
        public RowColumnValueSet GetColumnizableValues()
            => new RowColumnValueSet(Index, Name, ShapeInfo.GetColumnizableValues());
    }
}
