/*
 * Declares a rectangular shape contract that adds a settable size, top-left corner and vertex list
 * to the general shape contract.
 */
using IDEA.CommonModels.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IDEA.Vision.Interfaces
{
    public interface IRectangleInfo : IShapeInfo, IColumnizableData, ICloneable
    {
        Size Size { get; set; }
        Point TopLeft { get; set; }
        List<Point> Vertices { get; set; }
    }
}
