/*
 * Holds a pass or fail outcome and details, fixed at construction; only the attached value may
 * change later.
 */
namespace IDEA.Vision.Models
{
    public class JudgeResult
    {
        public bool Result { get; }

        public string Details { get; }

        public object Value { get; set; }

        public JudgeResult(bool result, string details, object value)
        {
            Result = result;
            Details = details;
            Value = value;
        }
    }
}
