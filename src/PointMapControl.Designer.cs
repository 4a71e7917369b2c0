namespace VELNELIN.CommonLib
{
    partial class PointMapControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointMapControl));
            this.toolStrip_ToolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_FitWind = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ShowMicDefect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_PanelGrid = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ShowBackground = new System.Windows.Forms.ToolStripButton();
            this.panel_Toolbar = new System.Windows.Forms.Panel();
            this.panel_ShowPointMap = new System.Windows.Forms.Panel();
            this.toolStrip_ToolBar.SuspendLayout();
            this.panel_Toolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip_ToolBar
            // 
            this.toolStrip_ToolBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_ToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_FitWind,
            this.toolStripButton_ZoomIn,
            this.toolStripButton_ZoomOut,
            this.toolStripButton_ShowMicDefect,
            this.toolStripButton_PanelGrid,
            this.toolStripButton_ShowBackground});
            this.toolStrip_ToolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip_ToolBar.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_ToolBar.Name = "toolStrip_ToolBar";
            this.toolStrip_ToolBar.Size = new System.Drawing.Size(33, 571);
            this.toolStrip_ToolBar.TabIndex = 1;
            // 
            // toolStripButton_FitWind
            // 
            this.toolStripButton_FitWind.AutoSize = false;
            this.toolStripButton_FitWind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripButton_FitWind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FitWind.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FitWind.Image")));
            this.toolStripButton_FitWind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_FitWind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FitWind.Name = "toolStripButton_FitWind";
            this.toolStripButton_FitWind.Size = new System.Drawing.Size(33, 33);
            this.toolStripButton_FitWind.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_FitWind.ToolTipText = "FitWindow";
            this.toolStripButton_FitWind.Click += new System.EventHandler(this.toolStripButton_FitWind_Click);
            // 
            // toolStripButton_ZoomIn
            // 
            this.toolStripButton_ZoomIn.AutoSize = false;
            this.toolStripButton_ZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripButton_ZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ZoomIn.Image")));
            this.toolStripButton_ZoomIn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_ZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ZoomIn.Name = "toolStripButton_ZoomIn";
            this.toolStripButton_ZoomIn.Size = new System.Drawing.Size(33, 33);
            this.toolStripButton_ZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_ZoomIn.ToolTipText = "ZoomIn";
            this.toolStripButton_ZoomIn.Click += new System.EventHandler(this.toolStripButton_ZoomIn_Click);
            // 
            // toolStripButton_ZoomOut
            // 
            this.toolStripButton_ZoomOut.AutoSize = false;
            this.toolStripButton_ZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripButton_ZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ZoomOut.Image")));
            this.toolStripButton_ZoomOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_ZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ZoomOut.Name = "toolStripButton_ZoomOut";
            this.toolStripButton_ZoomOut.Size = new System.Drawing.Size(33, 33);
            this.toolStripButton_ZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_ZoomOut.ToolTipText = "ZoomOut";
            this.toolStripButton_ZoomOut.Click += new System.EventHandler(this.toolStripButton_ZoomOut_Click);
            // 
            // toolStripButton_ShowMicDefect
            // 
            this.toolStripButton_ShowMicDefect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ShowMicDefect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ShowMicDefect.Image")));
            this.toolStripButton_ShowMicDefect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_ShowMicDefect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ShowMicDefect.Name = "toolStripButton_ShowMicDefect";
            this.toolStripButton_ShowMicDefect.Size = new System.Drawing.Size(31, 36);
            this.toolStripButton_ShowMicDefect.Text = "ShowMicDefect";
            this.toolStripButton_ShowMicDefect.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_ShowMicDefect.Click += new System.EventHandler(this.toolStripButton_ShowMicDefect_Click);
            // 
            // toolStripButton_PanelGrid
            // 
            this.toolStripButton_PanelGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_PanelGrid.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PanelGrid.Image")));
            this.toolStripButton_PanelGrid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_PanelGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PanelGrid.Name = "toolStripButton_PanelGrid";
            this.toolStripButton_PanelGrid.Size = new System.Drawing.Size(31, 36);
            this.toolStripButton_PanelGrid.Text = "PanelGrid";
            this.toolStripButton_PanelGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_PanelGrid.Click += new System.EventHandler(this.toolStripButton_PanelGrid_Click);
            // 
            // toolStripButton_ShowBackground
            // 
            this.toolStripButton_ShowBackground.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ShowBackground.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ShowBackground.Image")));
            this.toolStripButton_ShowBackground.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_ShowBackground.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ShowBackground.Name = "toolStripButton_ShowBackground";
            this.toolStripButton_ShowBackground.Size = new System.Drawing.Size(31, 36);
            this.toolStripButton_ShowBackground.Text = "ShowMapImage";
            this.toolStripButton_ShowBackground.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton_ShowBackground.ToolTipText = "Show Map Image";
            this.toolStripButton_ShowBackground.Click += new System.EventHandler(this.toolStripButton_ShowBackground_Click);
            // 
            // panel_Toolbar
            // 
            this.panel_Toolbar.Controls.Add(this.toolStrip_ToolBar);
            this.panel_Toolbar.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Toolbar.Location = new System.Drawing.Point(515, 0);
            this.panel_Toolbar.MinimumSize = new System.Drawing.Size(33, 0);
            this.panel_Toolbar.Name = "panel_Toolbar";
            this.panel_Toolbar.Size = new System.Drawing.Size(33, 571);
            this.panel_Toolbar.TabIndex = 3;
            // 
            // panel_ShowPointMap
            // 
            this.panel_ShowPointMap.BackColor = System.Drawing.Color.Azure;
            this.panel_ShowPointMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ShowPointMap.Location = new System.Drawing.Point(0, 0);
            this.panel_ShowPointMap.Name = "panel_ShowPointMap";
            this.panel_ShowPointMap.Size = new System.Drawing.Size(515, 571);
            this.panel_ShowPointMap.TabIndex = 4;
            // 
            // PointMapControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_ShowPointMap);
            this.Controls.Add(this.panel_Toolbar);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PointMapControl";
            this.Size = new System.Drawing.Size(548, 571);
            this.Load += new System.EventHandler(this.PointMapControl_Load);
            this.toolStrip_ToolBar.ResumeLayout(false);
            this.toolStrip_ToolBar.PerformLayout();
            this.panel_Toolbar.ResumeLayout(false);
            this.panel_Toolbar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip_ToolBar;
        private System.Windows.Forms.ToolStripButton toolStripButton_FitWind;
        private System.Windows.Forms.ToolStripButton toolStripButton_ZoomIn;
        private System.Windows.Forms.ToolStripButton toolStripButton_ZoomOut;
        private System.Windows.Forms.ToolStripButton toolStripButton_ShowMicDefect;
        private System.Windows.Forms.ToolStripButton toolStripButton_PanelGrid;
        private System.Windows.Forms.ToolStripButton toolStripButton_ShowBackground;
        private System.Windows.Forms.Panel panel_Toolbar;
        private System.Windows.Forms.Panel panel_ShowPointMap;
    }
}
