namespace IDEA.Vision.Models
{
    /// <summary>
    /// The result container of a StepResult stored on Judgements.LastResults 
    /// containing result, details and value of specific ProcessType
    /// </summary>
    public class VisionJudgeResult
    {
        public bool Result { get; set; }
        public string Details { get; set; }
        /// <summary>
        /// Untyped value, so readers must cast it to the type the producing step stored.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Result defaults to false, and Details and Value to null.
        /// </summary>
        public VisionJudgeResult() { }

        public VisionJudgeResult(bool result, string details, object value)
        {
            Result = result;
            Details = details;
            Value = value;
        }
    }
}
