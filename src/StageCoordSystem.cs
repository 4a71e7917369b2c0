/*
 * Converts positions between the stage's own axes and a custom coordinate system whose origin is
 * one of four corners or the center. SetStageParam stores the start offsets, axis lengths and
 * direction flags, and OrigPoint picks the origin. Every conversion reads these shared fields on
 * each call. Until SetStageParam runs, offsets and lengths are 0 and both directions are false.
 * GetCustomX, GetCustomY and GetCustomPoint map stage values to custom values. GetStageX,
 * GetStageY and GetStagePoint solve the same case's formula for the stage value, so a round trip
 * returns the input up to floating-point rounding.
 */
namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Stage의 좌표계
    /// </summary>
    public class StageCoordSystem
    {
        /// <summary>
        /// 좌표계의 원점.
        /// <para>원점은 평면도의 네개의 모서리와 스테이지 이니셜 위치에 존재</para>
        /// </summary>
        private OriginalPoint mOrigPoint;

        /// <summary>
        /// X축 허용범위
        /// </summary>
        private double mXLength;

        /// <summary>
        /// Y축 허용범위
        /// </summary>
        private double mYLength;

        /// <summary>
        /// 스테이지의 Initial 좌표
        /// </summary>
        private double mStartX;
        /// <summary>
        /// mStartX and mStartY are the offset added or subtracted in every conversion below.
        /// </summary>
        private double mStartY;

        /// <summary>
        /// True = Positive
        /// </summary>
        private bool mXPosDir, mYPosDir;

        /// <summary>
        /// OriginalPoint
        /// <para>스테이지 위치의 기준.티칭시 해당 기준으로 티칭</para>
        /// </summary>
        public OriginalPoint OrigPoint
        {
            // Write-only; no result is cached, so a new origin takes effect on the next conversion
            // call.
            set { mOrigPoint = value; }
        }

        /// <summary>
        /// 인스턴스 생성자<br></br>
        /// 초기값으로 topleft를 설정
        /// </summary>
        public StageCoordSystem()
        {
            // TopLeft is the default origin, so conversions work before OrigPoint is set; with no
            // SetStageParam call, GetCustomX(3) returns 0 - 3 = -3 because the X direction is
            // still false.
            this.mOrigPoint = OriginalPoint.TopLeft;
        }

        /// <summary>
        /// 스테이지 제어를 위한 주요매개 변수를 설정
        /// </summary>
        /// <param name="XLimit">X제어 범위</param>
        /// <param name="YLimit">Y제어 범위</param>
        /// <param name="StageStartX">스테이지의 X포지션에서 시작값으로 스테이지 초기화 X위치</param>
        /// <param name="StageStartY">스테이지의 Y포지션에서 시작값으로 스테이지 초기화 Y위치</param>
        public void SetStageParam(double XLimit, double YLimit, double StageStartX, bool xPosDir, 
                                                                double StageStartY, bool yPosDir)
        {
            // Parameters are interleaved per axis, with each start value followed by its direction
            // flag; the limits are read only by the Center cases, as half lengths.
            mXLength = XLimit;
            mYLength = YLimit;
            mStartX = StageStartX;
            mStartY = StageStartY;
            mXPosDir = xPosDir;
            mYPosDir = yPosDir;
        }

        /// <summary>
        /// 소자의 물리적 좌표계에서의 X좌표를 얻음.
        /// </summary>
        /// <param name="StageX">스테이지 X 좌표</param>
        /// <returns>물리좌표의 X</returns>
        public double GetCustomX(double StageX)
        {
            double cusX;
            // In X the split is left versus right: left origins add the stage value to the start
            // when the direction is positive and subtract it otherwise, and right origins do the
            // reverse. E.g. start 10, stage 3, positive direction: TopLeft gives 13 and TopRight
            // gives 7.
            switch (this.mOrigPoint)
            {
                case OriginalPoint.TopLeft:
                    if (mXPosDir) cusX = mStartX + StageX;
                    else cusX = mStartX - StageX;
                    break;
                case OriginalPoint.TopRight:
                    if (mXPosDir) cusX = mStartX - StageX;
                    else cusX = mStartX + StageX;
                    break;
                // Bottom origins use the same X formulas as the top origin on the same side, since
                // the top or bottom choice only affects Y.
                case OriginalPoint.BottomLeft:
                    if (mXPosDir) cusX = mStartX + StageX;
                    else cusX = mStartX - StageX;
                    break;
                case OriginalPoint.BottomRight:
                    if (mXPosDir) cusX = mStartX - StageX;
                    else cusX = mStartX + StageX;
                    break;
                // Center is TopLeft less half of each length; e.g. length 200, start 10, stage 3
                // gives 10 + 3 - 100 = -87.
                case OriginalPoint.Center:
                    // Half the X length moves the origin to the middle of the range; the
                    // negative-direction branch subtracts both the half length and the stage
                    // value, e.g. start 10, stage 3, length 200 gives 10 - 100 - 3 = -93.
                    double OrgXLen = this.mXLength / 2;
                    if (mXPosDir) cusX = mStartX + StageX - OrgXLen;
                    else cusX = mStartX - OrgXLen - StageX;
                    break;
                default:
                    // Reached only for a value outside the five named origins, and returns 0
                    // rather than throwing.
                    cusX = 0;
                    break;
            }
            return cusX;
        }
        /// <summary>
        /// 소자의 물리적 좌표계에서의 Y좌표를 얻음.
        /// </summary>
        /// <param name="StageY">스테이지 Y 좌표</param>
        /// <returns></returns>
        public double GetCustomY(double StageY)
        {
            double cusY;
            // In Y the split is top versus bottom: top origins add a positive-direction stage
            // value and bottom origins subtract it, so TopLeft and TopRight share formulas here.
            // E.g. start 20, stage 5, positive direction: top origins give 25 and bottom origins
            // give 15.
            switch (this.mOrigPoint)
            {
                case OriginalPoint.TopLeft:
                    if (mYPosDir) cusY = mStartY + StageY;
                    else cusY = mStartY - StageY;
                    break;
                case OriginalPoint.TopRight:
                    if (mYPosDir) cusY = mStartY + StageY;
                    else cusY = mStartY - StageY;
                    break;
                case OriginalPoint.BottomLeft:
                    if (mYPosDir) cusY = mStartY - StageY;
                    else cusY = mStartY + StageY;
                    break;
                case OriginalPoint.BottomRight:
                    if (mYPosDir) cusY = mStartY - StageY;
                    else cusY = mStartY + StageY;
                    break;
                case OriginalPoint.Center:
                    // With a negative Y direction the stage value is subtracted after the shift,
                    // e.g. start 20, length 100, stage 5 gives 20 - 50 - 5 = -35.
                    double OrgYLen = this.mYLength / 2;
                    // Center with a positive direction; e.g. length 100, start 20, stage 5 gives
                    // 20 + 5 - 50 = -25.
                    if (mYPosDir) cusY = mStartY + StageY - OrgYLen;
                    else cusY = mStartY - OrgYLen - StageY;
                    break;
                default:
                    // Same fallback as in GetCustomX: an unnamed origin value yields 0.
                    cusY = 0;
                    break;
            }
            return cusY;
        }

        /// <summary>
        /// Stage X의 값을 실제 값으로 변환
        /// </summary>
        /// <param name="CustomX"></param>
        /// <returns></returns>
        public double GetStageX(double CustomX)
        {
            double retX;
            // Each case solves the matching GetCustomX formula for the stage value, e.g. TopRight
            // with a positive direction, start 10 and custom 7 gives 10 - 7 = 3, the input that
            // produced 7.
            switch (this.mOrigPoint)
            {
                case OriginalPoint.TopLeft:
                    if (mXPosDir) retX = CustomX - mStartX;
                    else retX = mStartX - CustomX;
                    break;
                case OriginalPoint.TopRight:
                    if (mXPosDir) retX = mStartX - CustomX;
                    else retX = CustomX - mStartX;
                    break;
                case OriginalPoint.BottomLeft:
                    if (mXPosDir) retX = CustomX - mStartX;
                    else retX = mStartX - CustomX;
                    break;
                case OriginalPoint.BottomRight:
                    if (mXPosDir) retX = mStartX - CustomX;
                    else retX = CustomX - mStartX;
                    break;
                case OriginalPoint.Center:
                    // The negative-direction branch inverts the one in GetCustomX: custom -93 with
                    // start 10 and length 200 gives 10 - 100 + 93 = 3.
                    double OrgXLen = this.mXLength / 2;
                    // Positive-direction Center undoes GetCustomX: custom -87 with length 200 and
                    // start 10 gives 3.
                    if (mXPosDir) retX = CustomX + OrgXLen - mStartX;
                    else retX = mStartX - OrgXLen - CustomX;
                    break;
                default:
                    retX = 0;
                    break;
            }
            return retX;
        }
        /// <summary>
        /// Stage Y의 값을 실제 값으로 변환
        /// </summary>
        /// <param name="CustomY"></param>
        /// <returns></returns>
        public double GetStageY(double CustomY)
        {
            double retY;
            // Solves the GetCustomY formulas. With a positive direction, top origins subtract the
            // start from the custom value and bottom origins subtract the custom value from the
            // start, e.g. BottomLeft, start 20, custom 15 gives 5.
            switch (this.mOrigPoint)
            {
                case OriginalPoint.TopLeft:
                    if (mYPosDir) retY = CustomY - mStartY;
                    else retY = mStartY - CustomY;
                    break;
                case OriginalPoint.TopRight:
                    if (mYPosDir) retY = CustomY - mStartY;
                    else retY = mStartY - CustomY;
                    break;
                case OriginalPoint.BottomLeft:
                    if (mYPosDir) retY = mStartY - CustomY;
                    else retY = CustomY - mStartY;
                    break;
                case OriginalPoint.BottomRight:
                    if (mYPosDir) retY = mStartY - CustomY;
                    else retY = CustomY - mStartY;
                    break;
                case OriginalPoint.Center:
                    // The negative-direction branch inverts GetCustomY: custom -35 with start 20
                    // and length 100 gives 20 - 50 + 35 = 5.
                    double OrgYLen = this.mYLength / 2;
                    // Positive-direction Center undoes GetCustomY: custom -25 with length 100 and
                    // start 20 gives 5.
                    if (mYPosDir) retY = CustomY + OrgYLen - mStartY;
                    else retY = mStartY - OrgYLen - CustomY;
                    break;
                default:
                    retY = 0;
                    break;
            }
            return retY;
        }


        /// <summary>
        /// 소자의 물리적 좌표계에서의 Point (X,Y)좌표를 얻음.
        /// </summary>
        /// <param name="StageX"></param>
        /// <param name="StageY"></param>
        /// <returns></returns>
        public PointDf GetCustomPoint(double StageX, double StageY)
        {
            // PointDf is filled field by field, and every case, default included, sets both mX and
            // mY before the return, so the local value is fully assigned.
            PointDf cP;
            // Applies the same per-axis formulas as GetCustomX and GetCustomY in one switch, so a
            // change to either single-axis method has to be repeated here for the results to stay
            // equal.
            switch (this.mOrigPoint)
            {
                case OriginalPoint.TopLeft:
                    if (mXPosDir) cP.mX = mStartX + StageX; else cP.mX = mStartX - StageX;
                    if (mYPosDir) cP.mY = mStartY + StageY; else cP.mY = mStartY - StageY;
                    break;
                case OriginalPoint.TopRight:
                    if (mXPosDir) cP.mX = mStartX - StageX; else cP.mX = mStartX + StageX;
                    if (mYPosDir) cP.mY = mStartY + StageY; else cP.mY = mStartY - StageY;
                    break;
                case OriginalPoint.BottomLeft:
                    if (mXPosDir) cP.mX = mStartX + StageX; else cP.mX = mStartX - StageX;
                    if (mYPosDir) cP.mY = mStartY - StageY; else cP.mY = mStartY + StageY;
                    break;
                case OriginalPoint.BottomRight:
                    if (mXPosDir) cP.mX = mStartX - StageX; else cP.mX = mStartX + StageX;
                    if (mYPosDir) cP.mY = mStartY - StageY; else cP.mY = mStartY + StageY;
                    break;
                case OriginalPoint.Center:
                    double OrgXLen = this.mXLength / 2;
                    double OrgYLen = this.mYLength / 2;
                    // Each axis follows its own direction flag, e.g. start (10, 20), stage (3, 5),
                    // lengths 200 and 100, X negative and Y positive gives (10 - 100 - 3, 20 + 5 -
                    // 50) = (-93, -25).
                    if (mXPosDir) cP.mX = mStartX + StageX - OrgXLen; else cP.mX = mStartX - OrgXLen - StageX;
                    if (mYPosDir) cP.mY = mStartY + StageY - OrgYLen; else cP.mY = mStartY - OrgYLen - StageY;
                    break;
                default:
                    cP.mX = 0;
                    cP.mY = 0;
                    break;
            }
            return cP;
        }

        /// <summary>
        /// 소자의 물리적 좌표계에서의 Stage Point (X,Y)좌표를 얻음.
        /// </summary>
        /// <param name="CustomX"></param>
        /// <param name="CustomY"></param>
        /// <returns></returns>
        public PointDf GetStagePoint(double CustomX, double CustomY)
        {
            PointDf cP;
            // Mirrors GetStageX and GetStageY per axis, so passing a GetCustomPoint result back in
            // returns the original stage point for every named origin and direction.
            switch (this.mOrigPoint)
            {
                case OriginalPoint.TopLeft:
                    if (mXPosDir) cP.mX = CustomX - mStartX; else cP.mX = mStartX - CustomX;
                    if (mYPosDir) cP.mY = CustomY - mStartY; else cP.mY = mStartY - CustomY;
                    break;
                case OriginalPoint.TopRight:
                    if (mXPosDir) cP.mX = mStartX - CustomX; else cP.mX = CustomX - mStartX;
                    if (mYPosDir) cP.mY = CustomY - mStartY; else cP.mY = mStartY - CustomY;
                    break;
                case OriginalPoint.BottomLeft:
                    if (mXPosDir) cP.mX = CustomX - mStartX; else cP.mX = mStartX - CustomX;
                    if (mYPosDir) cP.mY = mStartY - CustomY; else cP.mY = CustomY - mStartY;
                    break;
                case OriginalPoint.BottomRight:
                    if (mXPosDir) cP.mX = mStartX - CustomX; else cP.mX = CustomX - mStartX;
                    if (mYPosDir) cP.mY = mStartY - CustomY; else cP.mY = CustomY - mStartY;
                    break;
                case OriginalPoint.Center:
                    double OrgXLen = this.mXLength / 2;
                    double OrgYLen = this.mYLength / 2;
                    // Center, positive directions: custom (-87, -25) with lengths 200 and 100 and
                    // start (10, 20) gives stage (3, 5).
                    if (mXPosDir) cP.mX = CustomX + OrgXLen - mStartX; else cP.mX = mStartX - OrgXLen - CustomX;
                    if (mYPosDir) cP.mY = CustomY + OrgYLen - mStartY; else cP.mY = mStartY - OrgYLen - CustomY;
                    break;
                default:
                    // An origin outside the five named values maps to (0, 0), as in the
                    // single-axis methods.
                    cP.mX = 0;
                    cP.mY = 0;
                    break;
            }
            return cP;
        }
    }
}
