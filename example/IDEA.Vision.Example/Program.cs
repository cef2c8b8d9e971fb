using IDEA.Vision.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace IDEA.Vision.Example
{
    /// <summary>
    /// Does a caller's part: packs the objects that a blob count step found and prints them as they are sent to HMI/SCADA/MES.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The engine found these blobs inside a region of interest that starts at (100, 50).
            var regionOfInterest = new Point(100, 50);
            var foundObjects = new List<VisionObject>
            {
                new VisionObject(0, "Blob", new CircleShape(new Point(12, 30), 5, 15)),
                new VisionObject(1, "Blob", new CircleShape(new Point(40, 8), 3.5, 30)),
            };

            foreach (var foundObject in foundObjects)
            {
                // Moves each center from region coordinates to image coordinates: (12, 30) becomes
                // (112, 80).
                foundObject.AddOffset(regionOfInterest);
                // The default separator is '_', so the names become "Blob_0" and "Blob_1".
                foundObject.AppendToName(foundObject.Index.ToString());
                // Rounding must come before columnizing, because the column values are read from
                // the shape as it is at that moment.
                foundObject.ShapeInfo.ApplyRound(2);
            }

            var stepResult = new TransportableVisionStepResult(
                ProcessType.GetBlobCount,
                JudgementType.MinMax,
                new VisionJudgeResult(true, "2 blobs found, 1 to 3 allowed", foundObjects.Count),
                foundObjects.Select(o => new TransportableVisionObjectResult(o.GetColumnizableValues())).ToList());

            var options = new JsonSerializerOptions { WriteIndented = true };
            // Writes enums by name instead of by number.
            options.Converters.Add(new JsonStringEnumConverter());
            Console.WriteLine(JsonSerializer.Serialize(stepResult, options));

            try
            {
                // A blank name throws ArgumentException and leaves the existing name unchanged.
                foundObjects[0].SetName(" ");
            }
            catch (ArgumentException ex)
            {
                Console.WriteLine($"Renaming an object to a blank name is refused: {ex.Message}");
            }
        }
    }
}
