using System;
using System.Collections.Generic;

namespace IDEA.Vision.Models
{
    /// <summary>
    /// Container for the vision step result so that it can be sent to HMI/SCADA/MES and received by the vision client API.
    /// </summary>
    public class TransportableVisionStepResult
    {
        public JudgementType JudgeType { get; set; }
        public ProcessType ProcessType { get; set; }
        public VisionJudgeResult Judgement { get; set; }
        public List<TransportableVisionObjectResult> ObjectResults { get; set; }

        /// <summary>
        /// Leaves Judgement and ObjectResults null. Only the other constructor guarantees both are
        /// set.
        /// </summary>
        public TransportableVisionStepResult() { }

        public TransportableVisionStepResult(
            ProcessType processType,
            JudgementType judgeType,
            VisionJudgeResult judgeResult, 
            List<TransportableVisionObjectResult> advancedResults = null)
        {
            // A judgement is required. Omitted object results become an empty list, so
            // ObjectResults is never null after this constructor.
            if (judgeResult == null) 
            {
                throw new ArgumentNullException(nameof(judgeResult));
            }

            ProcessType = processType;
            JudgeType = judgeType;
            Judgement = judgeResult;
            ObjectResults = advancedResults ?? new List<TransportableVisionObjectResult>();
        }
    }
}
