/*
 * Tests the geometry helpers: affine transforms built from three point pairs or from a pair of
 * lines, stage-to-custom coordinate conversion for each origin, and the color scale of ColorGrade.
 * Both transforms refuse with ParamErr until a successful generation gives them parameters, and a
 * failed generation removes the earlier ones.
 */
using System;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    public class GeometryTests
    {
        private static PointD P(double x, double y) => new PointD { X = x, Y = y };

        [Fact]
        public void ThreePointTransformMapsBothWaysOnlyOnceItHasAMatrix()
        {
            var trans = new AffineTrans3Points();

            // Without a matrix the call returns ParamErr and echoes the input point into the out
            // value.
            Assert.Equal(ResStatus.ParamErr, trans.TransformPoint(P(5, 6), out PointD echo));
            Assert.Equal((5.0, 6.0), (echo.X, echo.Y));
            Assert.Equal(ResStatus.ParamErr, trans.ReverseTransformPoint(P(5, 6), out _));

            // Scale by 2, then shift by (10, 20).
            Assert.Equal(ResStatus.OK, trans.GenMatrixTrans(P(0, 0), P(1, 0), P(0, 1), P(10, 20), P(12, 20), P(10, 22)));
            // Traced: (3, 4) scaled by 2 is (6, 8), shifted by (10, 20) it is (16, 28); the
            // reverse brings (16, 28) back to (3, 4).
            Assert.Equal(ResStatus.OK, trans.TransformPoint(P(3, 4), out PointD target));
            Assert.Equal(16, target.X, 9);
            Assert.Equal(28, target.Y, 9);
            Assert.Equal(ResStatus.OK, trans.ReverseTransformPoint(target, out PointD back));
            Assert.Equal(3, back.X, 9);
            Assert.Equal(4, back.Y, 9);

            // Points on one line give no matrix.
            Assert.Equal(ResStatus.ParamErr, trans.GenMatrixTrans(P(0, 0), P(1, 1), P(2, 2), P(10, 20), P(12, 20), P(10, 22)));
            // The failed generation drops the matrix made above, so transforming refuses again.
            Assert.Equal(ResStatus.ParamErr, trans.TransformPoint(P(3, 4), out _));
            // Repeated target points are refused as well; a collinear or degenerate set on either
            // side gives no matrix.
            Assert.Equal(ResStatus.ParamErr, trans.GenMatrixTrans(P(0, 0), P(1, 0), P(0, 1), P(10, 20), P(10, 20), P(10, 22)));
            Assert.Equal(ResStatus.ParamErr, trans.ReverseTransformPoint(P(3, 4), out _));
        }

        [Fact]
        public void TwoPointTransformRotatesAboutTheFirstSourceThenShifts()
        {
            var trans = new AffineTrans2Points();
            Assert.Equal(ResStatus.ParamErr, trans.TransformPoint(P(1, 1), out _));

            // Source line along X, target line at 45 degrees, first point moved by (10, 10).
            Assert.Equal(ResStatus.OK, trans.GenTransParam(10, 10, 11, 11, 0, 0, 2, 0));
            Assert.Equal(ResStatus.OK, trans.TransformPoint(P(2, 0), out PointD target));
            Assert.Equal(10 + Math.Sqrt(2), target.X, 9);
            Assert.Equal(10 + Math.Sqrt(2), target.Y, 9);

            // A vertical pair, shifted by (5, 5).
            Assert.Equal(ResStatus.OK, trans.GenTransParam(5, 5, 5, 105, 0, 0, 0, 100));
            Assert.Equal(ResStatus.OK, trans.TransformPoint(P(0, 50), out target));
            Assert.Equal(5, target.X, 9);
            Assert.Equal(55, target.Y, 9);

            // Turned by 180 degrees.
            Assert.Equal(ResStatus.OK, trans.GenTransParam(0, -1, -3, -5, 1, 2, 4, 6));
            Assert.Equal(ResStatus.OK, trans.TransformPoint(P(4, 6), out target));
            Assert.Equal(-3, target.X, 9);
            Assert.Equal(-5, target.Y, 9);
        }

        /// <summary>
        /// Traced for stage start (10, 20) and point (3, 5): TopLeft positive gives 10+3 and 20+5;
        /// negative gives 10-3 and 20-5. Right origins flip X and bottom origins flip Y. Center
        /// subtracts half the stage: 10+3-100 = -87 and 20+5-50 = -25.
        /// </summary>
        [Theory]
        [InlineData(OriginalPoint.TopLeft, true, 13, 25)]
        [InlineData(OriginalPoint.TopLeft, false, 7, 15)]
        [InlineData(OriginalPoint.TopRight, true, 7, 25)]
        [InlineData(OriginalPoint.TopRight, false, 13, 15)]
        [InlineData(OriginalPoint.BottomLeft, true, 13, 15)]
        [InlineData(OriginalPoint.BottomLeft, false, 7, 25)]
        [InlineData(OriginalPoint.BottomRight, true, 7, 15)]
        [InlineData(OriginalPoint.BottomRight, false, 13, 25)]
        [InlineData(OriginalPoint.Center, true, -87, -25)]
        [InlineData(OriginalPoint.Center, false, -93, -35)]
        public void StageAndCustomCoordinatesConvertBothWaysForEachOrigin(OriginalPoint origin, bool positive,
            double customX, double customY)
        {
            // Stage 200 x 100, starting at (10, 20); the point is (3, 5).
            var stage = new StageCoordSystem { OrigPoint = origin };
            // Arguments, as the expected values show: width 200, height 100, X start 10 and its
            // direction, Y start 20 and its direction.
            stage.SetStageParam(200, 100, 10, positive, 20, positive);

            Assert.Equal((customX, customY), (stage.GetCustomX(3), stage.GetCustomY(5)));
            PointDf custom = stage.GetCustomPoint(3, 5);
            Assert.Equal((customX, customY), (custom.mX, custom.mY));
            // Converting the custom values back must return the original (3, 5) exactly, for every
            // origin.
            Assert.Equal((3.0, 5.0), (stage.GetStageX(customX), stage.GetStageY(customY)));
            PointDf back = stage.GetStagePoint(customX, customY);
            Assert.Equal((3.0, 5.0), (back.mX, back.mY));
        }

        [Fact]
        public void ColorGradeSpreadsItsLevelsOverTheScale()
        {
            var grade = new ColorGrade();
            // A new grade starts at 21 levels.
            Assert.Equal(21, grade.MaxGrade);

            grade.SetGradeLevel(5);
            Assert.Equal(5, grade.MaxGrade);
            Assert.Equal((0, 0, 255), Rgb(grade.GetColorByLevel(1)));
            Assert.Equal((127, 255, 0), Rgb(grade.GetColorByLevel(3)));
            Assert.Equal((255, 0, 255), Rgb(grade.GetColorByLevel(5)));
            // Levels above the maximum give the top color, and level 0 gives the bottom color,
            // rather than failing.
            Assert.Equal((255, 0, 255), Rgb(grade.GetColorByLevel(9)));
            Assert.Equal((0, 0, 255), Rgb(grade.GetColorByLevel(0)));

            grade.SetGradeLevel(1);
            // A request for 1 level is raised to 2 and one for 50 is capped at 21.
            Assert.Equal(2, grade.MaxGrade);
            grade.SetGradeLevel(50);
            Assert.Equal(21, grade.MaxGrade);
        }

        /// <summary>
        /// Compares channels only, so alpha and a Color's name play no part in equality.
        /// </summary>
        private static (int, int, int) Rgb(System.Drawing.Color c) => (c.R, c.G, c.B);
    }
}
