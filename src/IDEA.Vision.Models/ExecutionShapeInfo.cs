using System.Drawing;

namespace IDEA.Vision.Models
{
    public class ExecutionShapeInfo
    {
        /// <summary>
        /// Object's name. e.g Vin_0_B.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The index of the object in the label map.
        /// </summary>
        public uint Index { get; set; }

        /// <summary>
        /// The center of the object.
        /// </summary>
        public Point Center { get; set; }

        /// <summary>
        /// The enclosing rectangle of the object.
        /// </summary>
        public Rectangle EnclosingRectangle { get; set; }

        /// <summary>
        /// Leaves Name null and Center and EnclosingRectangle at their empty default values.
        /// </summary>
        public ExecutionShapeInfo()
        {

        }

        /// <summary>
        /// Center and the rectangle are stored as given; nothing here checks that the center lies
        /// inside the rectangle.
        /// </summary>
        public ExecutionShapeInfo(string name, uint index, Point center, Rectangle enclosingRect)
        {
            Name = name;
            Index = index;
            Center = center;
            EnclosingRectangle = enclosingRect;
        }
    }
}
