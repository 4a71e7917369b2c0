using System.Windows.Forms;

namespace VELNELIN.CommonLib
{
    //设置面板防止出现闪烁
    [System.ComponentModel.ToolboxItem(false)]
    public class DoubleBuffPanel : Panel
    {
        //默认构造函数
        public DoubleBuffPanel()
        {
            // UserPaint with OptimizedDoubleBuffer paints into an off-screen buffer, and
            // AllPaintingInWmPaint draws the background there too; ResizeRedraw repaints the whole
            // panel on every resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
