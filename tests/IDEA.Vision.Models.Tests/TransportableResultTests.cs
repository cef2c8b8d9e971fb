/*
 * Checks the guards on TransportableVisionObjectResult and on both step result types. Null
 * required arguments throw, blank lookup keys are refused, and missing row values or object lists
 * leave empty collections instead of null.
 */
using IDEA.CommonModels.Columnizable;
using System;
using Xunit;

namespace IDEA.Vision.Models.Tests
{
    public class TransportableResultTests
    {
        [Fact]
        public void ObjectResultRefusesBadInputAndMissingKeys()
        {
            Assert.Throws<ArgumentNullException>(() => new TransportableVisionObjectResult(null));

            // A set whose row values are null gives an empty map rather than an error.
            var result = new TransportableVisionObjectResult(new RowColumnValueSet(0, "Vin", null));
            Assert.Empty(result.ObjectDataDictionary);
            Assert.Throws<ArgumentException>(() => result.GetObjectDataFromMap(" "));
            Assert.Throws<ArgumentException>(() => result.ContainsObjectData(""));
            // A well-formed key that is absent throws, so callers check ContainsObjectData first.
            Assert.Throws<InvalidOperationException>(() => result.GetObjectDataFromMap("Area"));

            Assert.False(new TransportableVisionObjectResult().ContainsObjectData("Area"));
        }

        [Fact]
        public void StepResultsRefuseNoJudgementAndFillMissingResults()
        {
            var judgement = new VisionJudgeResult(true, "OK", 2);

            Assert.Throws<ArgumentNullException>(
                () => new TransportableVisionStepResult(ProcessType.GetBlobCount, JudgementType.MinMax, null));
            Assert.Throws<ArgumentNullException>(() => new VisionStepExecutionResult(JudgementType.MinMax, null));

            // Leaving out the object result list yields empty collections that callers can iterate
            // without null checks.
            Assert.Empty(new TransportableVisionStepResult(ProcessType.GetBlobCount, JudgementType.MinMax, judgement).ObjectResults);
            Assert.Empty(new VisionStepExecutionResult(JudgementType.MinMax, judgement).ResultDic);
        }
    }
}
