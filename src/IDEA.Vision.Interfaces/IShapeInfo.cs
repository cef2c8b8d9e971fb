/*
 * Declares the shape contract that vision objects expose: read-only geometry, plus methods that
 * shift, round or override the stored values.
 */
using IDEA.CommonModels.Interfaces;
using System;
using System.Drawing;

namespace IDEA.Vision.Interfaces
{
    public interface IShapeInfo : IColumnizableData, ICloneable
    {
        double Area { get; }
        double Perimeter { get; }
        Point Center { get; }
        double Rotation { get; }
        /// <summary>
        /// VisionObject.AddOffset reads this flag first and skips AddOffset entirely when it is
        /// false.
        /// </summary>
        bool NeedsOffsetUpdate { get; }
        void AddOffset(Point offset);
        void ApplyRound(int decimals);
        void EnsureRotationFormat(bool isNegativeAllowed);
        void SetCustomPerimeter(double perimeter);
        void SetCustomArea(double area);
    }
}
