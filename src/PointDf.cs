namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 双精度坐标点（值类型）。
    /// </summary>
    public struct PointDf
    {
        /// <summary>X坐标</summary>
        public double mX;
        /// <summary>Y坐标</summary>
        public double mY;
    }
}
