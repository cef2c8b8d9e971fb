/*
 * Declares a columnizable, cloneable vision object whose detected shape is read through ShapeInfo.
 */
using IDEA.CommonModels.Interfaces;
using System;

namespace IDEA.Vision.Interfaces
{
    public interface IVisionObject : IColumnizableData, ICloneable
    {
        IShapeInfo ShapeInfo { get; }
    }
}
