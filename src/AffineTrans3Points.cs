/*
 * Builds coordinate mappings between two planes from matched points and applies them to PointD
 * values. AffineTrans3Points solves a full affine map from three point pairs. It keeps both the
 * forward coefficients (source to target) and the backward ones (target to source), and each of
 * its transform methods uses the set it needs. AffineTrans2Points fits a rotation plus a shift
 * from two point pairs and maps forward only. In both classes the generating method must succeed
 * before any transform; until then a transform returns its input unchanged with ParamErr.
 */
using VELNELIN.CommonLib;
using System;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// Holds one affine map and its inverse; each successful GenMatrixTrans call replaces both sets
    /// of coefficients together.
    /// </summary>
    public class AffineTrans3Points
    {
        // 是否有转换数据
        private bool mHasMatrix;

        double A11 = 1.0f;
        double A12 = 0.0f;
        double A21 = 0.0f;
        double A22 = 1.0f;

        double A11_C2I;
        double A12_C2I;
        double A21_C2I;
        double A22_C2I;
        double A13_C2I;
        double A23_C2I;

        double A11_I2C;
        double A12_I2C;
        double A21_I2C;
        double A22_I2C;
        double A13_I2C;
        double A23_I2C;

        PointD mOriginPoint;
        double mTheta;
       
        public AffineTrans3Points()
        {
            mHasMatrix = false;
        }

        /// <summary>
        /// Solves x' = A11·x + A12·y + A13 and y' = A21·x + A22·y + A23 by Cramer's rule, so each
        /// of the three source points lands exactly on its target. Example: sources (0,0), (1,0),
        /// (0,1) and targets (2,3), (4,3), (2,5) give D = -1, A11 = A22 = 2, A12 = A21 = 0, A13 = 2
        /// and A23 = 3, that is (x,y) → (2x+2, 2y+3).
        /// </summary>
        public  ResStatus GenMatrixTrans ( PointD SourcePoint1, PointD SourcePoint2, PointD SourcePoint3, 
                                            PointD TargetPoint1, PointD TargetPoint2, PointD TargetPoint3)
        {
            double x1 = SourcePoint1.X;
            double y1 = SourcePoint1.Y;

            double x2 = SourcePoint2.X;
            double y2 = SourcePoint2.Y;

            double x3 = SourcePoint3.X;
            double y3 = SourcePoint3.Y;

            double xp1 = TargetPoint1.X;
            double yp1 = TargetPoint1.Y;

            double xp2 = TargetPoint2.X;
            double yp2 = TargetPoint2.Y;

            double xp3 = TargetPoint3.X;
            double yp3 = TargetPoint3.Y;

            // D is twice the signed area of the source triangle; collinear or repeated source
            // points make it zero, and no matrix exists.
            double D = x1 * (y3 - y2) + x2 * (y1 - y3) + x3 * (y2 - y1);

            A11_C2I = (y1 * (xp2 - xp3) + y2 * (xp3 - xp1) + y3 * (xp1 - xp2)) / D;
            A12_C2I = (x1 * (xp3 - xp2) + x2 * (xp1 - xp3) + x3 * (xp2 - xp1)) / D;
            A21_C2I = (y1 * (yp2 - yp3) + y2 * (yp3 - yp1) + y3 * (yp1 - yp2)) / D;
            A22_C2I = (x1 * (yp3 - yp2) + x2 * (yp1 - yp3) + x3 * (yp2 - yp1)) / D;
            A13_C2I = (x1 * (y3 * xp2 - y2 * xp3) + x2 * (y1 * xp3 - y3 * xp1) + x3 * (y2 * xp1 - y1 * xp2)) / D;
            A23_C2I = (x1 * (y3 * yp2 - y2 * yp3) + x2 * (y1 * yp3 - y3 * yp1) + x3 * (y2 * yp1 - y1 * yp2)) / D;

            // D2 is the same area measure for the target triangle, so the backward map is solved
            // directly rather than by inverting the forward coefficients. The test compares
            // exactly with zero, so nearly collinear points pass and yield very large
            // coefficients.
            double D2 = xp1 * (yp3 - yp2) + xp2 * (yp1 - yp3) + xp3 * (yp2 - yp1);
            if (D == 0 || D2 == 0)
            {
                // No matrix is left in use; the transforms refuse until a valid generation.
                mHasMatrix = false;
                return ResStatus.ParamErr;
            }

            // Same solve with source and target swapped. For the example above D2 = -4, A11 = A22
            // = 0.5, A12 = A21 = 0, A13 = -1 and A23 = -1.5, so (4,5) maps back to (1,1).
            A11_I2C = (yp1 * (x2 - x3) + yp2 * (x3 - x1) + yp3 * (x1 - x2)) / D2;
            A12_I2C = (xp1 * (x3 - x2) + xp2 * (x1 - x3) + xp3 * (x2 - x1)) / D2;
            A21_I2C = (yp1 * (y2 - y3) + yp2 * (y3 - y1) + yp3 * (y1 - y2)) / D2;
            A22_I2C = (xp1 * (y3 - y2) + xp2 * (y1 - y3) + xp3 * (y2 - y1)) / D2;
            A13_I2C = (xp1 * (yp3 * x2 - yp2 * x3) + xp2 * (yp1 * x3 - yp3 * x1) + xp3 * (yp2 * x1 - yp1 * x2)) / D2;
            A23_I2C = (xp1 * (yp3 * y2 - yp2 * y3) + xp2 * (yp1 * y3 - yp3 * y1) + xp3 * (yp2 * y1 - yp1 * y2)) / D2;

            mHasMatrix = true;
            return ResStatus.OK;
        }

        public ResStatus TransformPoint ( PointD SourcePoint , out PointD TargetPoint )
        {
            // TargetPoint starts as a copy of the input, so a caller that ignores ParamErr gets
            // the point unmapped rather than null.
            TargetPoint = new PointD();
            TargetPoint.X = SourcePoint.X;
            TargetPoint.Y = SourcePoint.Y;
            if (mHasMatrix)
            {
                // With the example matrix, source (1,1) gives (2·1 + 0·1 + 2, 0·1 + 2·1 + 3) =
                // (4,5).
                TargetPoint.X = A11_C2I * SourcePoint.X + A12_C2I * SourcePoint.Y + A13_C2I;
                TargetPoint.Y = A21_C2I * SourcePoint.X + A22_C2I * SourcePoint.Y + A23_C2I;
                return ResStatus.OK;
            }
            else
            {
                return ResStatus.ParamErr;
            }
        }
        public ResStatus ReverseTransformPoint(PointD TargetPoint, out PointD SourcePoint)
        {
            SourcePoint = new PointD();
            SourcePoint.X = TargetPoint.X;
            SourcePoint.Y = TargetPoint.Y;
            if (mHasMatrix)
            {
                // Uses the coefficients solved from D2, so it undoes TransformPoint up to
                // floating-point rounding.
                SourcePoint.X = A11_I2C * TargetPoint.X + A12_I2C * TargetPoint.Y + A13_I2C;
                SourcePoint.Y = A21_I2C * TargetPoint.X + A22_I2C * TargetPoint.Y + A23_I2C;
                return ResStatus.OK;
            }
            else
            {
                return ResStatus.ParamErr;
            }

        }

    }
    /// <summary>
    /// Maps points by a rotation about the first source point followed by a shift. Lengths are kept
    /// and no scale is fitted, so the second source point lands on the target direction at its own
    /// distance, not necessarily on the second target point.
    /// </summary>
    public class AffineTrans2Points
    {
        // 是否有转换数据
        private bool mHasMatrix;
        PointD mOriginPoint;

        double mDeltaX;
        double mDeltaY;



        double mTheta;

        public AffineTrans2Points()
        {
            mHasMatrix = false;
            // Allocated here because GenTransParam writes into this existing object rather than
            // making a new one.
            mOriginPoint = new PointD();
        }

        /// <summary>
        /// The argument order puts the two target points first and the two source points after
        /// them. The call never fails and always enables the transform.
        /// </summary>
        public ResStatus GenTransParam(double TX1,double TY1,double TX2,double TY2 , double SX1,double SY1 , double SX2,double SY2 )
        {
            mOriginPoint.X = SX1;
            mOriginPoint.Y = SY1;

            // The angle from the source pair's direction to the target pair's, over the whole
            // circle; e.g. source along X, target along y = x gives 45 degrees.
            mTheta = Math.Atan2(TY2 - TY1, TX2 - TX1) - Math.Atan2(SY2 - SY1, SX2 - SX1);
            // The shift carries the rotation centre, the first source point, onto the first target
            // point.
            mDeltaX = TX1 - SX1;
            mDeltaY = TY1 - SY1; 
            mHasMatrix = true;
            return ResStatus.OK;
        }

        public ResStatus TransformPoint(PointD SourcePoint, out PointD TargetPoint)
        {
            TargetPoint = new PointD();
            TargetPoint.X = SourcePoint.X;
            TargetPoint.Y = SourcePoint.Y;
            if (mHasMatrix)
            {
                // Rotates the offset from the centre by mTheta. Example: S1 (0,0), S2 (1,0), T1
                // (5,5) and T2 (5,6) give mTheta = π/2 and a shift of (5,5); the point (1,0)
                // rotates to (0,1) and is then shifted to (5,6).
                TargetPoint.X = ((SourcePoint.X - mOriginPoint.X) * Math.Cos(mTheta) - (SourcePoint.Y - mOriginPoint.Y) * Math.Sin(mTheta)) + mOriginPoint.X;
                TargetPoint.Y = ((SourcePoint.Y - mOriginPoint.Y) * Math.Cos(mTheta) + (SourcePoint.X - mOriginPoint.X) * Math.Sin(mTheta)) + mOriginPoint.Y;
                TargetPoint.X = TargetPoint.X + mDeltaX;
                TargetPoint.Y = TargetPoint.Y + mDeltaY;
                return ResStatus.OK;
            }
            else
            {
                return ResStatus.ParamErr;
            }
        }
    }
}
