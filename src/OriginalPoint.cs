namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 坐标系原点的位置：平面图的四个角或中心。
    /// </summary>
    public enum OriginalPoint
    {
        /// <summary>左上角</summary>
        TopLeft,
        /// <summary>右上角</summary>
        TopRight,
        /// <summary>左下角</summary>
        BottomLeft,
        /// <summary>右下角</summary>
        BottomRight,
        /// <summary>中心</summary>
        Center
    }
}
