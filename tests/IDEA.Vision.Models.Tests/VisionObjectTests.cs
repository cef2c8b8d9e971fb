/*
 * Tests VisionObject through a minimal TestShape, covering the guards on index and name and how
 * AppendToName joins its parts. It also covers offsetting that honours the shape's
 * NeedsOffsetUpdate flag, clones that change independently, and flattening into
 * TransportableVisionObjectResult, which keys values by column name.
 */
using IDEA.CommonModels.Columnizable;
using IDEA.Vision.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace IDEA.Vision.Models.Tests
{
    public class VisionObjectTests
    {
        /// <summary>
        /// A shape as the library's caller supplies it: a center and an area.
        /// </summary>
        private class TestShape : IShapeInfo
        {
            public double Area { get; set; }
            public double Perimeter => 0;
            public Point Center { get; set; }
            public double Rotation => 0;
            /// <summary>
            /// Settable so a test can switch offsetting off; it defaults to true like CircleShape.
            /// </summary>
            public bool NeedsOffsetUpdate { get; set; } = true;
            public void AddOffset(Point offset) => Center += new Size(offset);
            public void ApplyRound(int decimals) { }
            public void EnsureRotationFormat(bool isNegativeAllowed) { }
            public void SetCustomPerimeter(double perimeter) { }
            public void SetCustomArea(double area) => Area = area;
            public IEnumerable<RowColumnValue> GetColumnizableValues() => new[]
            {
                new RowColumnValue("CenterX", Center.X),
                new RowColumnValue("CenterY", Center.Y),
                new RowColumnValue("Area", Area),
            };
            public object Clone() => MemberwiseClone();
        }

        [Fact]
        public void FoundObjectIsFlattenedAndCarriedByColumnName()
        {
            var visionObject = new VisionObject(2, "Vin", new TestShape { Center = new Point(3, 4), Area = 12.5 });
            // (3, 4) plus (10, 20) gives (13, 24), which the CenterX and CenterY asserts read
            // back.
            visionObject.AddOffset(new Point(10, 20));

            var result = new TransportableVisionObjectResult(visionObject.GetColumnizableValues());

            // Index and Name come from the VisionObject, while the column values come from the
            // shape.
            Assert.Equal(2, result.Index);
            Assert.Equal("Vin", result.Name);
            Assert.Equal(13, result.GetObjectDataFromMap("CenterX"));
            Assert.Equal(24, result.GetObjectDataFromMap("CenterY"));
            Assert.Equal(12.5, result.GetObjectDataFromMap("Area"));
            Assert.True(result.ContainsObjectData("Area"));
            // The shape has a Perimeter property but emits no Perimeter column, so the result
            // lacks that key.
            Assert.False(result.ContainsObjectData("Perimeter"));
        }

        [Fact]
        public void BlankNameOrNegativeIndexIsRefused()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new VisionObject(-1, "Vin", new TestShape()));
            Assert.Throws<ArgumentException>(() => new VisionObject(0, " ", new TestShape()));

            var visionObject = new VisionObject(0, "Vin", new TestShape());
            Assert.Throws<ArgumentException>(() => visionObject.SetName(""));
            Assert.Throws<ArgumentException>(() => visionObject.AppendToName(null));
            // Every refused rename leaves the original name untouched.
            Assert.Equal("Vin", visionObject.Name);
        }

        [Fact]
        public void AppendToNameJoinsWithUnderscoreOrTheGivenChar()
        {
            var visionObject = new VisionObject(0, "Vin", new TestShape());

            // "Vin" gets "_0" with the default underscore, then "-B" with the given char, giving
            // "Vin_0-B".
            visionObject.AppendToName("0");
            visionObject.AppendToName("B", '-');

            Assert.Equal("Vin_0-B", visionObject.Name);
        }

        [Fact]
        public void AddOffsetLeavesAShapeThatNeedsNoUpdate()
        {
            var shape = new TestShape { Center = new Point(3, 4), NeedsOffsetUpdate = false };

            // With NeedsOffsetUpdate false the offset is skipped, so the center stays at (3, 4).
            new VisionObject(0, "Vin", shape).AddOffset(new Point(10, 20));

            Assert.Equal(new Point(3, 4), shape.Center);
        }

        [Fact]
        public void CloneChangesWithoutTouchingTheOriginal()
        {
            var original = new VisionObject(1, "Vin", new TestShape { Center = new Point(3, 4) });

            // TestShape moves its Center in place, so the original keeping (3, 4) shows the copy
            // holds its own shape instance.
            var copy = (VisionObject)original.Clone();
            copy.SetName("Copy");
            copy.AddOffset(new Point(10, 20));

            Assert.Equal(1, copy.Index);
            Assert.Equal(new Point(13, 24), copy.ShapeInfo.Center);
            Assert.Equal("Vin", original.Name);
            Assert.Equal(new Point(3, 4), original.ShapeInfo.Center);
        }
    }
}
