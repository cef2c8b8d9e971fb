/*
 * Models a round blob found by a vision engine as an IShapeInfo: area and perimeter are worked out
 * once from the radius at construction, and the radius itself is not kept. After that, AddOffset,
 * ApplyRound, EnsureRotationFormat and the SetCustom methods change the stored values in place.
 * GetColumnizableValues reads whatever state those calls have left, so it should be called after
 * offsetting and rounding.
 */
using IDEA.CommonModels.Columnizable;
using IDEA.Vision.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IDEA.Vision.Example
{
    /// <summary>
    /// A round blob as a vision engine reports it: the caller's side of IShapeInfo.
    /// </summary>
    public class CircleShape : IShapeInfo
    {
        public double Area { get; private set; }
        public double Perimeter { get; private set; }
        public Point Center { get; private set; }
        public double Rotation { get; private set; }
        public bool NeedsOffsetUpdate => true;

        public CircleShape(Point center, double radius, double rotation)
        {
            Center = center;
            // For example, radius 5 gives Area ≈ 78.54 and Perimeter ≈ 31.42.
            Area = Math.PI * radius * radius;
            Perimeter = 2 * Math.PI * radius;
            Rotation = rotation;
        }

        /// <summary>
        /// Point + Size shifts the center by the offset: (12, 30) with offset (100, 50) becomes
        /// (112, 150).
        /// </summary>
        public void AddOffset(Point offset) => Center += new Size(offset);

        /// <summary>
        /// Center holds integer coordinates, so only the three double values are rounded.
        /// </summary>
        public void ApplyRound(int decimals)
        {
            Area = Math.Round(Area, decimals);
            Perimeter = Math.Round(Perimeter, decimals);
            Rotation = Math.Round(Rotation, decimals);
        }

        public void EnsureRotationFormat(bool isNegativeAllowed)
        {
            // Only one 360 is added: -30 becomes 330, but -400 becomes -40 and stays negative.
            if (!isNegativeAllowed && Rotation < 0)
            {
                Rotation += 360;
            }
        }

        public void SetCustomPerimeter(double perimeter) => Perimeter = perimeter;

        public void SetCustomArea(double area) => Area = area;

        public IEnumerable<RowColumnValue> GetColumnizableValues() => new[]
        {
            new RowColumnValue("CenterX", Center.X),
            new RowColumnValue("CenterY", Center.Y),
            new RowColumnValue("Area", Area),
            new RowColumnValue("Perimeter", Perimeter),
            new RowColumnValue("Rotation", Rotation),
        };

        /// <summary>
        /// Point is a struct, so the copy's Center moves independently of the original.
        /// </summary>
        public object Clone() => MemberwiseClone();
    }
}
