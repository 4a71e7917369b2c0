/*
 * Shows a scaled map in which defect points are drawn as filled rectangles and panels as rectangle
 * outlines, on an inner double-buffered panel that InitMapSize creates inside panel_ShowPointMap.
 * mScale converts map coordinates to screen coordinates. FitMapWind and ChangeMapSize set it, and
 * the AssignmentPoint overloads then recompute each item's ShowPoint (and ShowSize for panels)
 * before Show_Paint draws them. In edit mode, pressing and dragging on the map moves the inner
 * panel, while a click without a drag selects a defect (checked first) or a panel and passes its
 * ID to the caller's delegate. Load creates the lists and InitMapSize creates the inner panel, so
 * both must happen before lists are added or toolbar buttons are used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELNELIN.CommonLib
{
    [ToolboxItem(true)]
    public partial class PointMapControl : UserControl
    {
        /// <summary>
        /// Called from MapPanelPressUp, only in edit mode, with the DefectID of the defect that has
        /// just become selected.
        /// </summary>
        public delegate void DelShowMicDefectInfo(int DefectID);//delegate definition for showing micdefect information
        /// <summary>
        /// Called from MapPanelPressUp, only in edit mode, with the PanelID of the panel that has
        /// just become selected.
        /// </summary>
        public delegate void DelShowPanelInfo(int PanelID); //delegate definition for showing panel information
        /// <summary>
        /// Lets RefreshPaint call itself again on the UI thread through Invoke.
        /// </summary>
        private delegate void DelRefreshDefectInfo();        //delegate definition for refresh defect information

        #region Private Variables
        /// <summary>
        /// Map size in map units, as passed to InitMapSize; every scale calculation is relative to
        /// this.
        /// </summary>
        private Size mMapSize;
        /// <summary>
        /// Scaled size of the map, kept equal to the inner panel's size by FitMapWind and
        /// ChangeMapSize.
        /// </summary>
        private Size mShowSize;
        /// <summary>
        /// Ratio of screen pixels to map units; for example, 0.5 draws a 2000-unit-wide map 1000
        /// pixels wide.
        /// </summary>
        private double mScale;                               //scale the picture to fit pictureboard
        private Bitmap mBuffBMP;                             //buffer bitmap for modifing when need
        private Panel mShowMapPanel;                         //panel for draw the bitmap
        private bool mCanEdit; //是否可编辑缺陷分布和Panel分布
        private bool mDefectPressed;
        private bool mPanelSelect;
        private bool mPanelMoved;
        /// <summary>
        /// Mouse position at the latest move, relative to the inner panel.
        /// </summary>
        private Point mCurrentPosition;
        /// <summary>
        /// Press point relative to the inner panel; it is not updated during a drag (see
        /// MapPanelMove).
        /// </summary>
        private Point mLastPosition;
        /// <summary>
        /// Inner panel location that a drag keeps changing and then applies.
        /// </summary>
        private Point mPanelLocation;
        private bool mShowBackgroundImage;                //whether show background image or not
        private Image mBackgroundImage;                 //backbackground image
        private bool mShowMicDefect;                    //whether show defect location or not
        private List<MicDefectPoint> mMicDefPoints;     //defect show points
        /// <summary>
        /// DefectID of the selected defect; it must match the entry at mSelectedMicPointIndex.
        /// </summary>
        private int mSelectedMicPoint;        //last selected defect
        private int mSelectedMicPointIndex;   //selected defect index
        private bool mShowPanelGrid;      //whether show panel grid or not     
        /// <summary>
        /// PanelID of the selected panel; it must match the entry at mSelectedPanelIndex.
        /// </summary>
        private int mSelectedPanel;       //currect selected panel
        private int mSelectedPanelIndex;  //slecte panel index
        private List<PaintPanel> mMapPanels;            //panels

        //for show
        private double mShowCoordX;
        /// <summary>
        /// Together with mShowCoordX, holds the last mouse position over the map in map units, set
        /// on every mouse move.
        /// </summary>
        private double mShowCoordY;

        //delegate
        private DelShowMicDefectInfo mShowMicDefectInfoDel;
        private DelShowPanelInfo mShowPanelInfoDel;
        #endregion

        #region Code for maintain properties

        /// <summary>
        /// Whether edit the map
        /// </summary>
        [Browsable(true), Description("Edit"), Category("行为"), DefaultValue("True")]
        public bool Edit
        {
            get
            {
                return mCanEdit;
            }
            // Turning editing off hides the whole toolbar as well, so zoom, fit and the display
            // toggles are then unreachable from the control itself.
            set
            {
                mCanEdit = value;
                if (mCanEdit) panel_Toolbar.Visible = true;
                else panel_Toolbar.Visible = false;
            }
        }

        /// <summary>
        /// whether show panel grid or not
        /// </summary>
        public bool ShowPanel
        {
            get
            {
                return mShowPanelGrid;
            }
            // Only stores the flag; the change shows at the next paint of the inner panel.
            set
            {
                mShowPanelGrid = value;
            }
        }

        /// <summary>
        /// Delegate for ShowMicDefect
        /// </summary>
        public DelShowMicDefectInfo ShowMicDefectInfoDel
        {
            get
            {
                return mShowMicDefectInfoDel;
            }
            set
            {
                mShowMicDefectInfoDel = value;
            }
        }

        /// <summary>
        /// Delegate for ShowPanelInfo
        /// </summary>
        public DelShowPanelInfo ShowPanelInfoDel
        {
            get
            {
                return mShowPanelInfoDel;
            }
            set
            {
                mShowPanelInfoDel = value;
            }
        }

        /// <summary>
        /// Read-only for callers; MapPanelMove divides the mouse position by mScale, so with mScale
        /// 0.25 a mouse X of 100 reads as 400.
        /// </summary>
        public double ShowCoordX
        {
            get
            {
                return mShowCoordX;
            }
        }

        public double ShowCoordY
        {
            get
            {
                return mShowCoordY;
            }
        }

        #endregion

        /// <summary>
        /// The delegates are cleared before the designer code runs; the lists stay null until Load.
        /// </summary>
        public PointMapControl()
        {
            mShowMicDefectInfoDel = null;
            mShowPanelInfoDel = null;
            InitializeComponent();
        }

        #region Code for user control process
        /// <summary>
        /// when loading initial some value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointMapControl_Load(object sender, EventArgs e)
        {
            // Runs when the control is loaded and replaces both lists with new empty ones, so any
            // list set before Load is lost and AddDefectPointList cannot be used before it.
            mPanelSelect = false;
            mPanelMoved = false;
            mShowMapPanel = null;
            mShowMicDefect = true;
            mShowPanelGrid = true;
            mShowBackgroundImage = false;
            mMapPanels = new List<PaintPanel>();
            mMicDefPoints = new List<MicDefectPoint>();
        }

        /// <summary>
        /// Paint the defect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Show_Paint(object sender, PaintEventArgs e)
        {
            //refresh defect point
            if (mShowMicDefect && mMicDefPoints.Count > 0)
            {
                // Selection colours are used only in edit mode; otherwise every point uses
                // NormalColor whatever its IsSelect flag is.
                if (mCanEdit)
                {
                    foreach (MicDefectPoint Point in mMicDefPoints)
                    {
                        using (SolidBrush brush = new SolidBrush(Point.IsSelect ? Point.SelectColor : Point.NormalColor))
                            e.Graphics.FillRectangle(brush, new Rectangle(Point.ShowPoint.X, Point.ShowPoint.Y, Point.Width, Point.Height));
                    }
                }
                else
                {
                    foreach (MicDefectPoint Point in mMicDefPoints)
                    {
                        using (SolidBrush brush = new SolidBrush(Point.NormalColor))
                            e.Graphics.FillRectangle(brush, new Rectangle(Point.ShowPoint.X, Point.ShowPoint.Y, Point.Width, Point.Height));
                    }
                }
            }

            //refresh panel
            if (mShowPanelGrid && mMapPanels.Count > 0)
            {
                // Panels are drawn after defects, so their outlines lie over the defect marks.
                Pen p;
                if (mCanEdit)
                {
                    foreach (PaintPanel Panel in mMapPanels)
                    {
                        Color color;
                        // In edit mode the selected panel gets a solid outline, and the others get
                        // a dashed one of 3 dash units followed by 2 gap units.
                        if (Panel.IsSelect)
                        {
                            color = Panel.SelectColor;
                            p = new Pen(color, 1.0F);
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                        }
                        else
                        {
                            color = Panel.NormalColor;
                            p = new Pen(color, 1.0F);
                            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                            p.DashPattern = new float[] { 3, 2 };
                        }
                        DrawPanel(e.Graphics, p, Panel.ShowPoint, Panel.ShowSize);
                        p.Dispose();
                    }
                }
                else
                {
                    // Outside edit mode every panel is dashed in NormalColor and the selection is
                    // not shown.
                    foreach (PaintPanel Panel in mMapPanels)
                    {
                        Color color = Panel.NormalColor;
                        p = new Pen(color, 1.0F);
                        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                        p.DashPattern = new float[] { 3, 2 };
                        DrawPanel(e.Graphics, p, Panel.ShowPoint, Panel.ShowSize);
                        p.Dispose();
                    }
                }
            }
        }


        #endregion

        #region Code for page operation

        /// <summary>
        /// propare size
        /// </summary>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        public void InitMapSize(int Width, int Height)
        {
            // The map size is given in map units; FitMapWind replaces mShowSize with the scaled
            // size straight away.
            mMapSize.Width = Width;
            mMapSize.Height = Height;
            mShowSize = mMapSize;
            if (mBuffBMP != null) mBuffBMP.Dispose();
            mBuffBMP = new Bitmap(Width, Height);
            if (mShowMapPanel != null) mShowMapPanel.Dispose();
            // Any previous inner panel is disposed along with its handlers, and a new one is
            // created and wired to the mouse handlers.
            mShowMapPanel = new DoubleBuffPanel();
            mShowMapPanel.Parent = panel_ShowPointMap;
            mShowMapPanel.Size = mMapSize;
            mShowMapPanel.BorderStyle = BorderStyle.FixedSingle;
            mShowMapPanel.BackgroundImageLayout = ImageLayout.Stretch;
            mShowMapPanel.MouseDown += new MouseEventHandler(MapPanelPressDown);
            mShowMapPanel.MouseUp += new MouseEventHandler(MapPanelPressUp);
            mShowMapPanel.MouseMove += new MouseEventHandler(MapPanelMove);
            mShowMapPanel.MouseWheel += new MouseEventHandler(MapPanelMouseWheel);
            // This must come after the inner panel exists, because FitMapWind sizes and places it
            // and sets mScale.
            FitMapWind();
            mShowMapPanel.BackColor = SystemColors.ControlDark;
            mShowMapPanel.Show();
            // Items already in the lists are not rescaled here, so they keep ShowPoints from the
            // earlier scale until Fit, zoom or a new list rescales them.
            mShowMapPanel.Paint += new PaintEventHandler(Show_Paint);
        }

        /// <summary>
        /// background image
        /// </summary>
        /// <param name="BackImage"></param>
        /// <returns></returns>
        public bool InputBackgroundImage(Image BackImage)
        {
            // Only stores the image, and only once InitMapSize has run; it is applied when the
            // ShowBackground button turns the background on.
            if (mShowMapPanel != null)
            {
                mBackgroundImage = BackImage;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// added panel list
        /// </summary>
        /// <param name="PanelList"></param>
        /// <returns></returns>
        public bool SetPanelList(List<PaintPanel> PanelList)
        {
            // A null or empty list returns false and leaves the current panels and selection
            // unchanged.
            if (PanelList != null && PanelList.Count > 0)
            {
                // The caller's list itself is kept, so later changes the caller makes to it show
                // on the map. The first panel becomes the current selection and is marked
                // selected.
                mMapPanels = PanelList;
                mSelectedPanelIndex = 0;
                mSelectedPanel = mMapPanels[mSelectedPanelIndex].PanelID;
                mMapPanels[mSelectedPanelIndex].IsSelect = true;
                // Scales the panels with the current mScale; no repaint is requested, so they
                // appear at the next paint.
                AssignmentPoint(mMapPanels);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Get PanelList
        /// </summary>
        /// <returns></returns>
        public List<PaintPanel> GetPanelList()
        {
            // Returns the list object in use, not a copy, so changes made through it affect what
            // is drawn.
            return mMapPanels;
        }

        /// <summary>
        /// clear the mic defect points
        /// </summary>
        public void ClearDefectPointList()
        {
            // Leaves mSelectedMicPointIndex unchanged, which is why AddDefectPointList checks it
            // against Count first.
            if (mMicDefPoints != null)
            {
                mMicDefPoints.Clear();
            }
        }

        /// <summary>
        /// add defect map points
        /// </summary>
        /// <param name="DefectPointList"></param>
        /// <returns></returns>
        public bool AddDefectPointList(List<MicDefectPoint> DefectPointList)
        {
            // Requires Load to have run, because mMicDefPoints is used directly below.
            if (DefectPointList != null && DefectPointList.Count > 0)
            {
                // The point selected so far is cleared, since the selection moves below.
                if (mSelectedMicPointIndex < mMicDefPoints.Count)
                    mMicDefPoints[mSelectedMicPointIndex].IsSelect = false;
                // Points are appended, and every pass resets the selection to index 0. For
                // example, if three points are held with the third selected and two are added, the
                // third is cleared and the first of all five becomes selected, not a new one.
                foreach (MicDefectPoint Point in DefectPointList)
                {
                    mMicDefPoints.Add(Point);
                    mSelectedMicPointIndex = 0;
                    mSelectedMicPoint = mMicDefPoints[mSelectedMicPointIndex].DefectID;
                    mMicDefPoints[mSelectedMicPointIndex].IsSelect = true;
                }
                // Rescales every point in the list, including those added earlier.
                AssignmentPoint(mMicDefPoints);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// calculate the display point according to the scale
        /// </summary>
        /// <param name="MapPoints"></param>
        /// <returns></returns>
        private bool AssignmentPoint(List<MicDefectPoint> MapPoints)
        {
            // An empty list returns false; every caller in this class ignores the result.
            if (MapPoints.Count > 0)
            {
                foreach (MicDefectPoint Point in MapPoints)
                {
                    Point p;
                    p = new Point();
                    // The cast truncates, so PositionPoint.X 1234 at mScale 0.25 gives 308.5,
                    // drawn at 308. The point's Width and Height are not scaled, so marks keep a
                    // fixed pixel size at every zoom.
                    p.X = (int)(Point.PositionPoint.X * mScale);
                    p.Y = (int)(Point.PositionPoint.Y * mScale);
                    Point.ShowPoint = p;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// calculate the display panel point and the size accordint to the scale
        /// </summary>
        /// <param name="MapPanels"></param>
        /// <returns></returns>
        private bool AssignmentPoint(List<PaintPanel> MapPanels)
        {
            // Both the corner and the size are scaled. For example, RealSize 400×300 at mScale 0.5
            // gives ShowSize 200×150.
            if (MapPanels.Count > 0)
            {
                foreach (PaintPanel Panel in MapPanels)
                {
                    Point p;
                    Size s;
                    p = new Point();
                    s = new Size();
                    p.X = (int)(Panel.PositionPoint.X * mScale);
                    p.Y = (int)(Panel.PositionPoint.Y * mScale);
                    s.Width = (int)(Panel.RealSize.Width * mScale);
                    s.Height = (int)(Panel.RealSize.Height * mScale);
                    Panel.ShowPoint = p;
                    Panel.ShowSize = s;
                }
                return true;
            }
            else return false;
        }

        private void RefreshPaint()
        {
            // When called from another thread, it re-enters itself on the control's UI thread
            // through Invoke before repainting.
            if (this.InvokeRequired)
            {
                DelRefreshDefectInfo RefreshInfoDel = new DelRefreshDefectInfo(RefreshPaint);
                this.Invoke(RefreshInfoDel);
            }
            else
            {
                mShowMapPanel.Refresh();
            }
        }

        /// <summary>
        /// make show the last map as window show
        /// </summary>
        private void FitMapWind()
        {
            int width = panel_ShowPointMap.Width;
            int height = panel_ShowPointMap.Height;
            // Compares aspect ratios so the whole map fits inside the host. For example, a 515×571
            // host gives 0.90, and a 2000×1000 map gives 2.0, which is wider. The width then
            // decides: mScale = 515/2000 = 0.2575, so the panel is 515×257.
            double windScale = (double)width / (double)height;
            double initScale = (double)mMapSize.Width / (double)mMapSize.Height;
            if (initScale > windScale)
            {
                mScale = (double)panel_ShowPointMap.Width / (double)mMapSize.Width;
            }
            else
            {
                mScale = (double)panel_ShowPointMap.Height / (double)mMapSize.Height;
            }
            // The inner panel and mShowSize are both set to the scaled map size, so they stay
            // equal.
            mShowMapPanel.Width = (int)(mMapSize.Width * mScale);
            mShowMapPanel.Height = (int)(mMapSize.Height * mScale);
            mShowSize.Width = (int)(mMapSize.Width * mScale);
            mShowSize.Height = (int)(mMapSize.Height * mScale);
            // Resets the panel to the top-left corner, which undoes any drag.
            mShowMapPanel.Location = new Point(0, 0);
        }

        /// <summary>
        /// get big    show image is bigger  scale lower
        /// </summary>
        /// <param name="IsBig"></param>
        private void ChangeMapSize(bool IsBig)
        {
            // Zoom changes mScale additively by 0.05, not by a factor; from 0.2575, one zoom-in
            // gives 0.3075.
            if (IsBig) mScale += 0.05;
            else mScale -= 0.05;
            // Clamped to the range 0.1 to 5.0, so further steps beyond either end do nothing.
            if (mScale > 5.0) mScale = 5.0;
            else if (mScale < 0.1) mScale = 0.1;
            // Only the size changes and the location is kept, so zoom grows or shrinks the map
            // from its top-left corner. Callers must rescale the items and repaint.
            mShowMapPanel.Width = (int)(mMapSize.Width * mScale);
            mShowMapPanel.Height = (int)(mMapSize.Height * mScale);
            mShowSize.Width = (int)(mMapSize.Width * mScale);
            mShowSize.Height = (int)(mMapSize.Height * mScale);
        }

        /// <summary>
        /// Draw the panel
        /// </summary>
        /// <param name="g"></param>
        /// <param name="p"></param>
        /// <param name="ShowPoint"></param>
        /// <param name="ShowSize"></param>
        private void DrawPanel(Graphics g, Pen p, Point ShowPoint, Size ShowSize)
        {
            // The outline is drawn as four lines with the selected pen, with the right and bottom
            // edges at X+Width and Y+Height.
            g.DrawLine(p, ShowPoint.X, ShowPoint.Y, ShowPoint.X + ShowSize.Width, ShowPoint.Y);
            g.DrawLine(p, ShowPoint.X, ShowPoint.Y, ShowPoint.X, ShowPoint.Y + ShowSize.Height);
            g.DrawLine(p, ShowPoint.X, ShowPoint.Y + ShowSize.Height, ShowPoint.X + ShowSize.Width, ShowPoint.Y + ShowSize.Height);
            g.DrawLine(p, ShowPoint.X + ShowSize.Width, ShowPoint.Y, ShowPoint.X + ShowSize.Width, ShowPoint.Y + ShowSize.Height);
        }
        #endregion

        #region Code for controler events

        /// <summary>
        /// toolStrip button click can be fit the windown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_FitWind_Click(object sender, EventArgs e)
        {
            // The null checks cover a click before Load has created the lists; the items are
            // rescaled to match the new mScale.
            FitMapWind();
            if (mMicDefPoints != null) AssignmentPoint(mMicDefPoints);
            if (mMapPanels != null) AssignmentPoint(mMapPanels);
        }

        /// <summary>
        /// change the show map size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_ZoomIn_Click(object sender, EventArgs e)
        {
            // Rescales both lists after one 0.05 step so the items match the resized map.
            ChangeMapSize(true);
            if (mMicDefPoints != null) AssignmentPoint(mMicDefPoints);
            if (mMapPanels != null) AssignmentPoint(mMapPanels);
        }

        /// <summary>
        /// change the show map size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_ZoomOut_Click(object sender, EventArgs e)
        {
            ChangeMapSize(false);
            if (mMicDefPoints != null) AssignmentPoint(mMicDefPoints);
            if (mMapPanels != null) AssignmentPoint(mMapPanels);
        }

        /// <summary>
        /// whether show defect mark or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_ShowMicDefect_Click(object sender, EventArgs e)
        {
            // Hidden defects are also left out of click selection in MapPanelPressUp.
            if (mShowMicDefect)
            {
                mShowMicDefect = false;
            }
            else
            {
                mShowMicDefect = true;
            }
            mShowMapPanel.Refresh();
        }

        /// <summary>
        /// whether show the panel grid or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_PanelGrid_Click(object sender, EventArgs e)
        {
            // Hidden panels are also left out of click selection in MapPanelPressUp.
            if (mShowPanelGrid) mShowPanelGrid = false;
            else mShowPanelGrid = true;
            mShowMapPanel.Refresh();
        }

        /// <summary>
        /// whether show background image or not
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_ShowBackground_Click(object sender, EventArgs e)
        {
            // The image is drawn stretched over the inner panel, as set in InitMapSize. An image
            // given to InputBackgroundImage while the background is shown appears only after
            // toggling it off and on.
            if (mShowBackgroundImage)
            {
                mShowBackgroundImage = false;
                mShowMapPanel.BackgroundImage = null;
            }
            else
            {
                mShowBackgroundImage = true;
                mShowMapPanel.BackgroundImage = mBackgroundImage;
            }
        }

        /// <summary>
        /// wheel zoom or zoom out
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MapPanelMouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel zoom works only in edit mode, and each event is one 0.05 step in the direction
            // of Delta, whatever its size.
            if (mCanEdit)
            {
                if (e.Delta > 0) { ChangeMapSize(true); }
                else { ChangeMapSize(false); }
                if (mMicDefPoints != null) AssignmentPoint(mMicDefPoints);
                if (mMapPanels != null) AssignmentPoint(mMapPanels);
                mShowMapPanel.Refresh();
            }
        }

        /// <summary>
        /// when press down something is selecting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MapPanelPressDown(object sender, MouseEventArgs e)
        {
            // Pressing starts a possible drag: the press point and the panel location are
            // recorded, and the cursor of the whole control changes.
            if (mCanEdit)
            {
                mPanelSelect = true;
                mCurrentPosition.X = e.X;
                mCurrentPosition.Y = e.Y;
                mLastPosition = mCurrentPosition;
                mPanelLocation = mShowMapPanel.Location;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// show mouse move position
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MapPanelMove(object sender, MouseEventArgs e)
        {

            // The mouse position is relative to the inner panel, so dividing by mScale gives map
            // units whatever the drag offset is.
            mShowCoordX = e.X / mScale;
            mShowCoordY = e.Y / mScale;

            if (mCanEdit)
            {
                // Any move while the button is held counts as a drag, so the release that follows
                // does not select anything.
                if (mPanelSelect)
                {
                    mPanelMoved = true;
                    mCurrentPosition.X = e.X;
                    mCurrentPosition.Y = e.Y;
                    // mLastPosition deliberately stays at the press point. Because e is relative
                    // to the panel being moved, pressing at (50,40) and moving 10 pixels right
                    // gives e.X 60 and dx 10. The panel moves 10 right, so the grab point is back
                    // under the cursor at 50.
                    int dx = mCurrentPosition.X - mLastPosition.X;
                    int dy = mCurrentPosition.Y - mLastPosition.Y;
                    mPanelLocation.X += dx;
                    mPanelLocation.Y += dy;
                    mShowMapPanel.Location = mPanelLocation;
                }
            }
        }

        /// <summary>
        /// when mouse up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MapPanelPressUp(object sender, MouseEventArgs e)
        {
            int tempDefID;
            bool IsChanged = false;
            bool PointSelected = false;//是否鼠标按键按下对应某个微缺陷点，优先选中微缺陷点
            bool PanelSelected = false;
            // A release after a drag only repaints. Otherwise the click selects, with a defect
            // taking priority over a panel.
            if (!mPanelMoved)
            {
                if (mMicDefPoints != null && mShowMicDefect)
                {
                    foreach (MicDefectPoint MapPoint in mMicDefPoints)
                    {
                        // The hit test uses each point's PointRect, not the rectangle painted in
                        // Show_Paint.
                        if (MapPoint.PointRect.Contains(new Point(e.X, e.Y)))
                        {
                            PointSelected = true;
                            tempDefID = MapPoint.DefectID;
                            // A hit on the already-selected defect sets PointSelected, which
                            // blocks panel selection, but changes nothing and does not stop the
                            // loop.
                            if (mSelectedMicPoint != tempDefID)
                            {
                                MapPoint.IsSelect = true;
                                IsChanged = true;
                                mSelectedMicPoint = tempDefID;
                                // The old index is deselected before it is overwritten, so exactly
                                // one point stays marked.
                                mMicDefPoints[mSelectedMicPointIndex].IsSelect = false;
                                mSelectedMicPointIndex = mMicDefPoints.IndexOf(MapPoint);
                                break;
                            }
                        }
                    }
                    // Selection flags change even outside edit mode, but the repaint and the
                    // callback happen only in edit mode.
                    if (mCanEdit)
                    {
                        if (IsChanged)
                        {
                            mShowMapPanel.Refresh();
                            if (mShowMicDefectInfoDel != null) mShowMicDefectInfoDel(mSelectedMicPoint);
                        }
                    }
                }
                if (mMapPanels != null)
                {
                    if (!PointSelected && mShowPanelGrid)
                    {
                        foreach (PaintPanel Panel in mMapPanels)
                        {
                            // The panel hit test uses the scaled corner and size computed by
                            // AssignmentPoint.
                            if (new Rectangle(Panel.ShowPoint, Panel.ShowSize).Contains(new Point(e.X, e.Y)))
                            {
                                // A hit on the panel already selected does not end the loop, so
                                // where panels overlap, a later one can take the selection.
                                if (mSelectedPanel != Panel.PanelID)
                                {
                                    PanelSelected = true;
                                    Panel.IsSelect = true;
                                    mMapPanels[mSelectedPanelIndex].IsSelect = false;
                                    mSelectedPanel = Panel.PanelID;
                                    mSelectedPanelIndex = mMapPanels.IndexOf(Panel);
                                    break;
                                }
                            }
                        }
                    }
                    if (mCanEdit)
                    {
                        if (PanelSelected)
                        {
                            mShowMapPanel.Refresh();
                            if (mShowPanelInfoDel != null) mShowPanelInfoDel(mSelectedPanel);
                        }
                    }
                }
            }
            else
                mShowMapPanel.Refresh();
            //扣去鼠标移动背景变大量的计算时间，
            if (mCanEdit)
            {
                // The drag state and cursor are reset only in edit mode; outside it,
                // MapPanelPressDown and MapPanelMove never set them.
                mPanelSelect = false;
                mPanelMoved = false;
                this.Cursor = Cursors.Arrow;
            }
        }
      #endregion
    }
}
