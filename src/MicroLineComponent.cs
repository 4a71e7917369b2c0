/*
 * Holds the state of two kinds of drawable items: small defect markers and rectangular panels.
 * Each stores a source position set through SetPosition, kept apart from a display point that
 * callers assign. That lets the shown location differ from the recorded one. A marker's rectangle
 * is rebuilt only when ShowPoint is assigned, so ShowPoint must be set before PointRect gives a
 * useful value. Selection is a plain flag stored next to a normal and a selected colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VELNELIN.CommonLib
{
    //缺陷显示点
    public class MicDefectPoint
    {
        /// <summary>
        /// mPositionPoint is the top-left corner derived from the centre in SetPosition, while
        /// mShowPoint is the display location that PointRect follows.
        /// </summary>
        private Point mShowPoint, mPositionPoint, mCenterPoint;
        private Size mSize;
        private int mDefectID;
        private Color mNormalColor, mSelectedColor;
        private bool mSelected;
        private Rectangle mRect;
        private int SwathIndex;

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelect
        {
            get { return mSelected; }
            set { mSelected = value; }
        }
        /// <summary>
        /// 缺陷ID
        /// </summary>
        public int DefectID
        {
            get { return mDefectID; }
            set { mDefectID = value; }
        }

        /// <summary>
        /// 显示点坐标
        /// </summary>
        public Point ShowPoint
        {
            get { return mShowPoint; }
            // Rebuilding the rectangle here anchors PointRect at the display point with the fixed
            // size; SetPosition does not touch it, so PointRect stays at its default (0, 0, 0, 0)
            // until ShowPoint is assigned.
            set { mShowPoint = value; mRect = new Rectangle(mShowPoint, mSize); }
        }
        /// <summary>
        /// 位置点
        /// </summary>
        public Point PositionPoint
        {
            get { return mPositionPoint; }
        }
        /// <summary>
        /// 不同截面缺陷颜色设置
        /// </summary>
        public Color NormalColor
        {
            get { return mNormalColor; }
        }
        /// <summary>
        /// 选中颜色设置
        /// </summary>
        public Color SelectColor
        {
            get { return mSelectedColor; }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        public int Width
        {
            get { return mSize.Width; }
        }
        /// <summary>
        /// 高度
        /// </summary>
        public int Height
        {
            get { return mSize.Height; }
        }
        /// <summary>
        /// 缺陷点矩形
        /// </summary>
        public Rectangle PointRect
        {
            get { return mRect; }
        }
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public MicDefectPoint()
        {
            mSelected = false;
            mNormalColor = Color.Magenta;
            mSelectedColor = Color.Red;

            // The size is fixed at 6 by 6 because no member changes it, so Width, Height,
            // PointRect and the half-size offsets in SetPosition all depend on these values.
            mSize.Width = 6;
            mSize.Height = 6;
        }
        /// <summary>
        /// 设置坐标位置
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void SetPosition(int x, int y)
        {
            mCenterPoint.X = x;
            mCenterPoint.Y = y;

            // The arguments are the centre, and subtracting half the size gives the top-left
            // corner, e.g. centre (10, 20) with size 6 gives (7, 17); integer division would drop
            // the remainder for an odd size.
            mPositionPoint.X = x - mSize.Width / 2;
            mPositionPoint.Y = y - mSize.Height / 2;
        }
    }
    //设置面板大小
    public class PaintPanel
    {
        private Point mShowPoint, mPositionPoint, mCenterPoint;
        private Size mShowSize, mRealSize;
        private int mPanelID;
        private Color mNormalColor, mSelectedColor;
        private int mDefectSeverity;
        private bool mSelected;
        private Rectangle mRect;
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelect
        {
            get { return mSelected; }
            set { mSelected = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public int PanelID
        {
            get { return mPanelID; }
        }
        /// <summary>
        /// 缺陷严重程度
        /// </summary>
        public int DefectSeverity
        {
            get { return mDefectSeverity; }
            set { mDefectSeverity = value; }
        }
        /// <summary>
        /// 显示点
        /// </summary>
        public Point ShowPoint
        {
            get { return mShowPoint; }
            set { mShowPoint = value; }
        }
        /// <summary>
        /// 显示大小
        /// </summary>
        public Size ShowSize
        {
            get { return mShowSize; }
            set { mShowSize = value; }
        }
        /// <summary>
        /// 实际大小
        /// </summary>
        public Size RealSize
        {
            get { return mRealSize; }
        }
        /// <summary>
        /// 位置点
        /// </summary>
        public Point PositionPoint
        {
            get { return mPositionPoint; }
        }
        /// <summary>
        /// 正常状态显示颜色
        /// </summary>
        public Color NormalColor
        {
            get { return mNormalColor; }
            set { mNormalColor = value; }
        }
        /// <summary>
        /// 选中状态显示颜色
        /// </summary>
        public Color SelectColor
        {
            get { return mSelectedColor; }
            set { mSelectedColor = value; }
        }
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public PaintPanel()
        {
            mSelected = false;
            mNormalColor = Color.DarkRed;
            mSelectedColor = Color.Red;
            // Severity starts at 1, and the setter accepts any integer without a range check.
            mDefectSeverity = 1;
        }
        //设置坐标位置大小
        public void SetPosition(int PanelID, int x, int y, int width, int height)
        {
            // Unlike MicDefectPoint.SetPosition, here x and y are the top-left corner and the
            // centre is derived by adding half the size, e.g. x = 10 and width = 5 give centre x
            // 12 after integer truncation.
            mPanelID = PanelID;

            mCenterPoint.X = x + width / 2;
            mCenterPoint.Y = y + height / 2;

            mPositionPoint.X = x;
            mPositionPoint.Y = y;

            // RealSize keeps the dimensions passed here and is independent of ShowSize, which is
            // only changed through its own setter.
            mRealSize.Width = width;
            mRealSize.Height = height;
        }
    }
}
