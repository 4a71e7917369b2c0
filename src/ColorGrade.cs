/*
 * Picks colors for a 1-based level from a fixed 21-row RGB table. The constructor calls
 * SetGradeLevel, which clamps the level count to 2..21 and builds mColorGradeIndex, a list of
 * table rows spread evenly that always ends on the last row. GetColorByLevel then turns a level
 * into a row through that list.
 */
using System;
using System.Drawing;

namespace VELNELIN.CommonLib
{
    /// <summary>
    /// 顏色分階等級( 2 ~ 21 級 )
    /// </summary>
    public class ColorGrade
    {
        /// <summary>
        /// 設定階層總數
        /// </summary>
        private int mSetMaxLevel;

        /// <summary>
        /// 顏色分階階數
        /// </summary>
        private int[] mColorGradeIndex;

        /// <summary>
        /// 取得最終顏色分階等級數
        /// </summary>
        public int MaxGrade
        {
            get
            {
                return mSetMaxLevel;
            }
        }

        /// <summary>
        /// 顏色RGB
        /// </summary>
        private readonly byte[,] mRGBValue = new byte[,]
        {
            {  0,   0, 255},
            {  0,  63, 255},
            {  0, 127, 255},
            {  0, 191, 255},
            {  0, 255, 255},
            {  0, 255, 191},
            {  0, 255, 127},
            {  0, 255,  63},
            {  0, 255,   0},
            { 63, 255,   0},
            {127, 255,   0},
            {191, 255,   0},
            {255, 255,   0},
            {255, 191,   0},
            {255, 127,   0},
            {255,  63,   0},
            {255,   0,   0},
            {255,   0,  63},
            {255,   0, 127},
            {255,   0, 191},
            {255,   0, 255}
        };

        /// <summary>
        /// 顏色最大等級
        /// </summary>
        private readonly int mMaxLevel = 21;

        public ColorGrade(int Level=21)
        {
            SetGradeLevel(Level);
        }

        /// <summary>
        /// 設定色階層級數
        /// </summary>
        /// <param name="Level">設定色階等級</param>
        public void SetGradeLevel(int Level)
        {
            if (Level < 2)
                Level = 2;
            if (Level > mMaxLevel)
                Level = mMaxLevel;

            mSetMaxLevel = Level;
            // Delta is the truncated row step. For 5 levels, (int)(21/4.0) is 5, so rows 0, 5, 10
            // and 15 are used, then 20. For 3 levels, (int)10.5 is 10, giving rows 0, 10 and 20.
            // For 21 levels the step is 1.
            int Delta = (int)(mMaxLevel /(double)(Level-1));
            mColorGradeIndex = new int[Level];
            // The top slot is set outside the loop so the highest level always maps to row 20,
            // whatever the truncated step leaves. For 4 levels the rows are 0, 7, 14, then 20.
            mColorGradeIndex[Level-1] = mMaxLevel-1;
            for (int i = 0; i < (Level-1); i++)
            {
                mColorGradeIndex[i] = Delta * i;
            }
        }

        /// <summary>
        /// 取得色階顏色
        /// </summary>
        /// <param name="Level">分階等級</param>
        /// <returns>色階顏色</returns>
        public System.Drawing.Color GetColorByLevel(int Level)
        {
            // Levels are 1-based and clamped to 1..MaxGrade, so 0 gives the first color and 99 the
            // last.
            if (Level > mSetMaxLevel)
                Level = mSetMaxLevel;
            if (Level < 1)
                Level = 1;

            System.Drawing.Color Color;
            int Index = mColorGradeIndex[Level - 1];
            Color = System.Drawing.Color.FromArgb(mRGBValue[Index,0], mRGBValue[Index, 1], mRGBValue[Index, 2]);
            return Color;
        }
    }
}
