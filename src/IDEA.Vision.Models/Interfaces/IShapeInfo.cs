using System;
using System.Drawing;

namespace IDEA.Vision.Models.Interfaces
{
    /// <summary>
    /// Clone comes from ICloneable and returns object, so callers must cast the result back.
    /// </summary>
    public interface IShapeInfo : IColumnizable, ICloneable
    {
        uint Index { get; set; }

        double Area { get; set; }

        double Perimeter { get; set; }

        /// <summary>
        /// The mass center of the shape. This is different from the geometric center
        /// of the enclosing rectangle.
        /// </summary>
        Point Center { get; set; }

        double Rotation { get; set; }

        Rectangle ToEnclosingRectangle();

        void AddOffset(Point offset);

        void ApplyRound(int decimals);
    }
}
