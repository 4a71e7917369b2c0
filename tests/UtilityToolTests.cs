/*
 * Tests UtilityTool: binary and XML round trips of a UserLoginManager, byte search, array
 * comparison, sorting and extremes, the Modbus CRC, quadratic roots, line and angle geometry,
 * point rotation and folder copying. Array helpers are called with several element types. Invalid
 * input is reported by false, with a null or default out value where the tests check it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace VELNELIN.CommonLib.Tests
{
    public class UtilityToolTests
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets a fresh tool.
        /// </summary>
        private readonly UtilityTool mTool = new UtilityTool();

        private static PointD P(double x, double y) => new PointD { X = x, Y = y };

        private static void Near(PointD expected, PointD actual)
        {
            Assert.Equal(expected.X, actual.X, 6);
            Assert.Equal(expected.Y, actual.Y, 6);
        }

        [Fact]
        public void BothSerializersRoundTripAnAccountManager()
        {
            var manager = new UserLoginManager();
            manager.CreateAccount(new UserAccount { ID = 9, UserName = "Nina", Level = UserLevel.Operator });

            Assert.Equal(ResStatus.OK, mTool.SerializeObj(manager, out byte[] binary));
            Assert.Equal(ResStatus.OK, mTool.DeserializeObj(binary, out UserLoginManager fromBinary));
            var zaltatec = new ZaltatecSerialize();
            Assert.Equal(ResStatus.OK, zaltatec.SerializeObj(manager, out byte[] xml));
            Assert.Equal(ResStatus.OK, zaltatec.DeserializeObj(xml, out UserLoginManager fromXml));

            foreach (var read in new[] { fromBinary, fromXml })
            {
                // A new manager already holds an account with ID 0, its current user; both
                // serializers must keep it next to the added one.
                Assert.Equal(new[] { 0, 9 }, read.UserList.ConvertAll(u => u.ID));
                Assert.Equal("Nina", read.UserList[1].UserName);
                Assert.Equal(0, read.CurrentUser.ID);
            }
        }

        [Fact]
        public void FindDataGivesTheFirstMatchAndFalseWithoutOne()
        {
            byte[] source = { 1, 2, 3, 2, 3, 4 };

            // Two matches exist, at 1 and 3; the first is returned.
            Assert.True(mTool.FindData(source, new byte[] { 2, 3 }, out int index));
            Assert.Equal(1, index);
            Assert.True(mTool.FindData(source, new byte[] { 3, 4 }, out index));
            // A match ending on the last byte is still found.
            Assert.Equal(4, index);
            Assert.False(mTool.FindData(source, new byte[] { 4, 5 }, out _));
            // An empty pattern, and a pattern longer than the source, give false.
            Assert.False(mTool.FindData(source, new byte[0], out _));
            Assert.False(mTool.FindData(new byte[] { 1 }, new byte[] { 1, 2 }, out _));
        }

        [Fact]
        public void CompareArrayNeedsSameLengthAndValuesAndRefusesEmpty()
        {
            Assert.True(mTool.CompareArray(new[] { 1, 2, 3 }, new[] { 1, 2, 3 }));
            Assert.False(mTool.CompareArray(new[] { 1, 2, 3 }, new[] { 1, 2, 4 }));
            Assert.False(mTool.CompareArray(new[] { 1, 2 }, new[] { 1, 2, 3 }));
            // Two empty arrays count as unequal.
            Assert.False(mTool.CompareArray(new int[0], new int[0]));
            Assert.True(mTool.CompareArray(new[] { 1.5, 2.5 }, new[] { 1.5, 2.5 }));
            Assert.False(mTool.CompareArray(new[] { 1.5f }, new[] { 2.5f }));
            Assert.True(mTool.CompareArray(new[] { 5L }, new[] { 5L }));
        }

        [Fact]
        public void SortArraySortsBothWays()
        {
            Assert.True(mTool.SortArray(true, new[] { 3, 1, 2 }, out int[] up));
            Assert.Equal(new[] { 1, 2, 3 }, up);
            Assert.True(mTool.SortArray(false, new byte[] { 3, 1, 2 }, out byte[] down));
            Assert.Equal(new byte[] { 3, 2, 1 }, down);
            Assert.True(mTool.SortArray(true, new[] { 2.5, -1.0 }, out double[] doubles));
            Assert.Equal(new[] { -1.0, 2.5 }, doubles);
            // A null array gives false and a null out array.
            Assert.False(mTool.SortArray(true, (long[])null, out long[] none));
            Assert.Null(none);
        }

        [Fact]
        public void SortArrayWithIntervalMovesWholeRecordsByOneColumn()
        {
            // Records of (id, value), sorted by value.
            double[] source = { 1, 30, 2, 10, 3, 20 };

            // Interval 2 makes records (1, 30), (2, 10), (3, 20), and column 1 is the value sorted
            // on, so the records come out in value order 10, 20, 30.
            Assert.True(mTool.SortArray(true, (double[])source.Clone(), out double[] up, 1, 2));
            Assert.Equal(new double[] { 2, 10, 3, 20, 1, 30 }, up);
            Assert.True(mTool.SortArray(false, (double[])source.Clone(), out double[] down, 1, 2));
            Assert.Equal(new double[] { 1, 30, 3, 20, 2, 10 }, down);

            // Length 3 is not a whole number of two-element records, so sorting is refused.
            Assert.False(mTool.SortArray(true, new double[] { 1, 2, 3 }, out _, 0, 2));
            // Column 2 lies outside a two-element record and is refused.
            Assert.False(mTool.SortArray(true, source, out _, 2, 2));
        }

        [Fact]
        public void MaxAndMinFindTheExtremes()
        {
            Assert.True(mTool.MaxArray(new[] { 4, 9, -2 }, out int max));
            Assert.Equal(9, max);
            Assert.True(mTool.MinArray(new[] { 4, 9, -2 }, out int min));
            Assert.Equal(-2, min);
            Assert.True(mTool.MaxArray(new[] { 0.5, 0.25 }, out double maxD));
            Assert.Equal(0.5, maxD);
            Assert.True(mTool.MinArray(new byte[] { 7, 3, 5 }, out byte minB));
            Assert.Equal(3, minB);
            Assert.False(mTool.MaxArray((long[])null, out long _));
            Assert.False(mTool.MaxArray(new int[0], out int _));
            Assert.False(mTool.MinArray(new double[0], out double _));
        }

        [Fact]
        public void CrcOfAModbusFrameGivesTheBytesSentAfterIt()
        {
            // Read one holding register of slave 1: 01 03 00 00 00 01, CRC bytes 84 0A.
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 };

            // Modbus sends the CRC low byte first, and the first out value is that byte.
            mTool.CRCCal(frame, frame.Length, out byte first, out byte second);

            Assert.Equal(0x84, first);
            Assert.Equal(0x0A, second);
        }

        [Fact]
        public void QuadraticGivesBothRootsOrNone()
        {
            // x² - 3x + 2: roots (3 + 1) / 2 = 2 and (3 - 1) / 2 = 1, larger first.
            Assert.True(mTool.Quadratic(1, -3, 2, out double[] roots));
            Assert.Equal(new[] { 2.0, 1.0 }, roots);
            // The discriminant 0 - 4 is negative: false and null.
            Assert.False(mTool.Quadratic(1, 0, 1, out roots));
            Assert.Null(roots);
        }

        [Fact]
        public void LineThroughTwoPointsAndPointsOnIt()
        {
            // Arguments are x1, y1, x2, y2. Slope (5 - 3) / (2 - 1) = 2 and intercept 3 - 2 = 1.
            Assert.True(mTool.PointToLine(1, 3, 2, 5, out double k, out double b));
            Assert.Equal(2, k);
            Assert.Equal(1, b);
            // true reads x and gives y = 2·1 + 1 = 3; false reads y and gives x = (5 - 1) / 2 = 2.
            Assert.True(mTool.PointOnLine(true, k, b, 1, out double y));
            Assert.Equal(3, y);
            Assert.True(mTool.PointOnLine(false, k, b, 5, out double x));
            Assert.Equal(2, x);

            Assert.True(mTool.PointToPoint(0, 0, 3, 4, out double distance));
            Assert.Equal(5, distance);

            // y = x and y = 2x meet at atan(1/3).
            Assert.True(mTool.AngleLineLine(0, 0, 1, 1, 0, 0, 1, 2, out double angle));
            Assert.Equal(Math.Atan(1.0 / 3.0), angle, 9);
        }

        [Fact]
        public void RotateAndTranslatePoints()
        {
            // Degrees, counterclockwise about the origin: (1, 0) turns to (0, 1).
            Near(P(0, 1), mTool.RotatePoint(P(1, 0), 90));
            // The first point is the centre: (2, 1) is (1, 0) from (1, 1), turns to (0, 1), giving
            // (1, 2).
            Near(P(1, 2), mTool.RotatePoint(P(1, 1), P(2, 1), 90));
            // Subtracting the new origin (2, 2) from (1, 5) gives (-1, 3).
            Near(P(-1, 3), mTool.SystemTranslatePoint(P(1, 5), P(2, 2)));
        }

        [Fact]
        public void FindRotatePointRecoversTheCentre()
        {
            PointD centre = P(1, 2);
            PointD start = P(4, 2);
            // (4, 2) is (3, 0) from the centre (1, 2) and turns 90 degrees to (1, 5).
            PointD turned = mTool.RotatePoint(centre, start, 90);

            // The centre is recovered from two points and an angle, from three points, and from
            // four points on the same circle.
            Near(centre, mTool.FindRotatePoint(start, turned, 90));
            Near(centre, mTool.FindRotatePoint(start, turned, mTool.RotatePoint(centre, start, 200)));
            Near(centre, mTool.FindRotatePoint(start, mTool.RotatePoint(centre, start, 30),
                mTool.RotatePoint(centre, start, 100), mTool.RotatePoint(centre, start, 250)));
        }

        [Fact]
        public void CopyToNewFolderCopiesFilesAndSubfolders()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string source = Path.Combine(root, "from");
            string target = Path.Combine(root, "to");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "a.txt"), "alpha");
            File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "beta");
            try
            {
                // The target folder does not exist beforehand; subfolders and their files are
                // copied too.
                Assert.True(mTool.CopyToNewFolder(source, target));

                Assert.Equal("alpha", File.ReadAllText(Path.Combine(target, "a.txt")));
                Assert.Equal("beta", File.ReadAllText(Path.Combine(target, "sub", "b.txt")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
