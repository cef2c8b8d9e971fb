/*
 * Holds one vision step's judgement type, judgement result and result dictionary, and the full
 * constructor rejects a null judgement result and substitutes an empty dictionary for a null one.
 */
using System;
using System.Collections.Generic;

namespace IDEA.Vision.Models
{
    public partial  class VisionStepExecutionResult
    {
        public JudgementType JudgeType { get; set; } // 驗證流程回傳的數值判斷類型，直接從VisionMatchRequest複製過來
        public VisionJudgeResult JudgeResult { get; set; }
        public Dictionary<string, object> ResultDic { get; set; } // 影像對位Library回傳的執行結果資料
    }

    public partial class VisionStepExecutionResult
    {
        /// <summary>
        /// Here JudgeResult and ResultDic stay null, unlike with the other constructor, so readers
        /// must check them.
        /// </summary>
        public VisionStepExecutionResult()
        {

        }
        public VisionStepExecutionResult(JudgementType judgeType, VisionJudgeResult judgeResult, Dictionary<string, object>? resultDic = null)
        {
            if (judgeResult == null)
                throw new ArgumentNullException(nameof(judgeResult));
            this.JudgeType = judgeType;
            this.JudgeResult = judgeResult;
            this.ResultDic = resultDic ?? new Dictionary<string, object>();
        }
    }
}
