using System.Collections.Generic;

namespace IDEA.Vision.Models
{
    public class ExecutionResult
    {
        public JudgementType JudgeType { get; set; }

        /// <summary>
        /// The object candidates as the resulting value.
        /// </summary>
        public List<ExecutionShapeInfo> ResultObjects { get; set; }

        /// <summary>
        /// Information of the process judgement.
        /// </summary>
        public JudgeResult JudgeResult { get; set; }

        /// <summary>
        /// Leaves ResultObjects and JudgeResult null, so readers must check them before use.
        /// </summary>
        public ExecutionResult()
        {

        }

        public ExecutionResult(JudgementType judgeType, JudgeResult judgeResult, List<ExecutionShapeInfo> resultObjects)
        {
            JudgeType = judgeType;
            JudgeResult = judgeResult;
            // The list is kept by reference, not copied.
            ResultObjects = resultObjects;
        }

    }
}
