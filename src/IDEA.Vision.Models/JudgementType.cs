/*
 * Lists how a vision step result is judged, stored with explicit int values.
 */
namespace IDEA.Vision.Models
{
    public enum JudgementType : int
    {
        MinMax = 0,
        Threshold = 1,
        Color = 2,
        Text = 3,
        Multiple = 4,
        Inmutable = 5,
        EdgePitch = 6
    }
}
