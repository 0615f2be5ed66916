namespace alarm_clock
{
    partial class TimerForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimerForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入闹钟ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出闹钟ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加系统操作SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加闹钟AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.所有无效NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.所有有效VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除所有DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.视图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemStateBar = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.辅助工具TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.计时器CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.播放器PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.控制面板CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.闹钟ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.联系作者AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelDateTimeNow = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelClocksNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelClockIndex = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStripAddClock = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加闹钟ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除闹钟ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置无效ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置有效ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加系统操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.定时运行OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.timerCheckToRun = new System.Windows.Forms.Timer(this.components);
            this.timerDateTimeNow = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripSystemIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerTemporaryDeposit = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.contextMenuStripAddClock.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStripSystemIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单ToolStripMenuItem,
            this.操作ToolStripMenuItem,
            this.视图ToolStripMenuItem,
            this.辅助工具TToolStripMenuItem,
            this.系统SToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(858, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 菜单ToolStripMenuItem
            // 
            this.菜单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入闹钟ToolStripMenuItem,
            this.导出闹钟ToolStripMenuItem});
            this.菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            this.菜单ToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.菜单ToolStripMenuItem.Text = "文件(&F)";
            // 
            // 导入闹钟ToolStripMenuItem
            // 
            this.导入闹钟ToolStripMenuItem.Name = "导入闹钟ToolStripMenuItem";
            this.导入闹钟ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导入闹钟ToolStripMenuItem.Text = "导入闹钟(&I)";
            this.导入闹钟ToolStripMenuItem.Click += new System.EventHandler(this.导入闹钟ToolStripMenuItem_Click);
            // 
            // 导出闹钟ToolStripMenuItem
            // 
            this.导出闹钟ToolStripMenuItem.Name = "导出闹钟ToolStripMenuItem";
            this.导出闹钟ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出闹钟ToolStripMenuItem.Text = "导出闹钟(&O)";
            this.导出闹钟ToolStripMenuItem.Click += new System.EventHandler(this.导出闹钟ToolStripMenuItem_Click);
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加系统操作SToolStripMenuItem,
            this.添加闹钟AToolStripMenuItem,
            this.所有无效NToolStripMenuItem,
            this.所有有效VToolStripMenuItem,
            this.删除所有DToolStripMenuItem});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(62, 21);
            this.操作ToolStripMenuItem.Text = "操作(&O)";
            // 
            // 添加系统操作SToolStripMenuItem
            // 
            this.添加系统操作SToolStripMenuItem.Name = "添加系统操作SToolStripMenuItem";
            this.添加系统操作SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.B)));
            this.添加系统操作SToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.添加系统操作SToolStripMenuItem.Text = "添加系统操作(&S)";
            this.添加系统操作SToolStripMenuItem.Click += new System.EventHandler(this.添加系统操作SToolStripMenuItem_Click);
            // 
            // 添加闹钟AToolStripMenuItem
            // 
            this.添加闹钟AToolStripMenuItem.Name = "添加闹钟AToolStripMenuItem";
            this.添加闹钟AToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this.添加闹钟AToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.添加闹钟AToolStripMenuItem.Text = "添加闹钟(&A)";
            this.添加闹钟AToolStripMenuItem.Click += new System.EventHandler(this.添加闹钟AToolStripMenuItem_Click);
            // 
            // 所有无效NToolStripMenuItem
            // 
            this.所有无效NToolStripMenuItem.Name = "所有无效NToolStripMenuItem";
            this.所有无效NToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.所有无效NToolStripMenuItem.Text = "所有无效(&N)";
            this.所有无效NToolStripMenuItem.Click += new System.EventHandler(this.所有无效NToolStripMenuItem_Click);
            // 
            // 所有有效VToolStripMenuItem
            // 
            this.所有有效VToolStripMenuItem.Name = "所有有效VToolStripMenuItem";
            this.所有有效VToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.所有有效VToolStripMenuItem.Text = "所有有效(&V)";
            this.所有有效VToolStripMenuItem.Click += new System.EventHandler(this.所有有效VToolStripMenuItem_Click);
            // 
            // 删除所有DToolStripMenuItem
            // 
            this.删除所有DToolStripMenuItem.Name = "删除所有DToolStripMenuItem";
            this.删除所有DToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.删除所有DToolStripMenuItem.Text = "删除所有(&D)";
            this.删除所有DToolStripMenuItem.Click += new System.EventHandler(this.删除所有DToolStripMenuItem_Click);
            // 
            // 视图ToolStripMenuItem
            // 
            this.视图ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemStateBar,
            this.ToolStripMenuItemToolBar});
            this.视图ToolStripMenuItem.Name = "视图ToolStripMenuItem";
            this.视图ToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.视图ToolStripMenuItem.Text = "视图(&V)";
            // 
            // ToolStripMenuItemStateBar
            // 
            this.ToolStripMenuItemStateBar.Checked = true;
            this.ToolStripMenuItemStateBar.CheckOnClick = true;
            this.ToolStripMenuItemStateBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItemStateBar.Name = "ToolStripMenuItemStateBar";
            this.ToolStripMenuItemStateBar.Size = new System.Drawing.Size(127, 22);
            this.ToolStripMenuItemStateBar.Text = "状态栏(&S)";
            this.ToolStripMenuItemStateBar.Click += new System.EventHandler(this.状态栏ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemToolBar
            // 
            this.ToolStripMenuItemToolBar.Checked = true;
            this.ToolStripMenuItemToolBar.CheckOnClick = true;
            this.ToolStripMenuItemToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItemToolBar.Name = "ToolStripMenuItemToolBar";
            this.ToolStripMenuItemToolBar.Size = new System.Drawing.Size(127, 22);
            this.ToolStripMenuItemToolBar.Text = "工具栏(&T)";
            this.ToolStripMenuItemToolBar.Click += new System.EventHandler(this.ToolStripMenuItemToolBar_Click);
            // 
            // 辅助工具TToolStripMenuItem
            // 
            this.辅助工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.计时器CToolStripMenuItem,
            this.播放器PToolStripMenuItem});
            this.辅助工具TToolStripMenuItem.Name = "辅助工具TToolStripMenuItem";
            this.辅助工具TToolStripMenuItem.Size = new System.Drawing.Size(83, 21);
            this.辅助工具TToolStripMenuItem.Text = "辅助工具(&T)";
            // 
            // 计时器CToolStripMenuItem
            // 
            this.计时器CToolStripMenuItem.Name = "计时器CToolStripMenuItem";
            this.计时器CToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.计时器CToolStripMenuItem.Text = "计时器(&C)";
            this.计时器CToolStripMenuItem.Click += new System.EventHandler(this.计时器CToolStripMenuItem_Click);
            // 
            // 播放器PToolStripMenuItem
            // 
            this.播放器PToolStripMenuItem.Name = "播放器PToolStripMenuItem";
            this.播放器PToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.播放器PToolStripMenuItem.Text = "播放器(&P)";
            this.播放器PToolStripMenuItem.Click += new System.EventHandler(this.播放器PToolStripMenuItem_Click);
            // 
            // 系统SToolStripMenuItem
            // 
            this.系统SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.控制面板CToolStripMenuItem});
            this.系统SToolStripMenuItem.Name = "系统SToolStripMenuItem";
            this.系统SToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.系统SToolStripMenuItem.Text = "系统(&S)";
            // 
            // 控制面板CToolStripMenuItem
            // 
            this.控制面板CToolStripMenuItem.Name = "控制面板CToolStripMenuItem";
            this.控制面板CToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.控制面板CToolStripMenuItem.Text = "控制面板(&C)";
            this.控制面板CToolStripMenuItem.Click += new System.EventHandler(this.控制面板CToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.版本信息ToolStripMenuItem,
            this.闹钟ToolStripMenuItem,
            this.联系作者AToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助ToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 版本信息ToolStripMenuItem
            // 
            this.版本信息ToolStripMenuItem.Name = "版本信息ToolStripMenuItem";
            this.版本信息ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.版本信息ToolStripMenuItem.Text = "版本信息(&V)";
            this.版本信息ToolStripMenuItem.Click += new System.EventHandler(this.版本信息ToolStripMenuItem_Click);
            // 
            // 闹钟ToolStripMenuItem
            // 
            this.闹钟ToolStripMenuItem.Name = "闹钟ToolStripMenuItem";
            this.闹钟ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.闹钟ToolStripMenuItem.Text = "帮助(&C)";
            this.闹钟ToolStripMenuItem.Click += new System.EventHandler(this.闹钟ToolStripMenuItem_Click);
            // 
            // 联系作者AToolStripMenuItem
            // 
            this.联系作者AToolStripMenuItem.Name = "联系作者AToolStripMenuItem";
            this.联系作者AToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.联系作者AToolStripMenuItem.Text = "联系作者(&A)";
            this.联系作者AToolStripMenuItem.Click += new System.EventHandler(this.联系作者AToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelDateTimeNow,
            this.toolStripStatusLabelClocksNumber,
            this.toolStripStatusLabelClockIndex});
            this.statusStrip1.Location = new System.Drawing.Point(0, 366);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(858, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelDateTimeNow
            // 
            this.toolStripStatusLabelDateTimeNow.Name = "toolStripStatusLabelDateTimeNow";
            this.toolStripStatusLabelDateTimeNow.Size = new System.Drawing.Size(281, 17);
            this.toolStripStatusLabelDateTimeNow.Spring = true;
            this.toolStripStatusLabelDateTimeNow.Text = "当前时间        ";
            this.toolStripStatusLabelDateTimeNow.Click += new System.EventHandler(this.toolStripStatusLabelDateTimeNow_Click);
            // 
            // toolStripStatusLabelClocksNumber
            // 
            this.toolStripStatusLabelClocksNumber.Name = "toolStripStatusLabelClocksNumber";
            this.toolStripStatusLabelClocksNumber.Size = new System.Drawing.Size(281, 17);
            this.toolStripStatusLabelClocksNumber.Spring = true;
            this.toolStripStatusLabelClocksNumber.Text = "闹钟个数：        ";
            // 
            // toolStripStatusLabelClockIndex
            // 
            this.toolStripStatusLabelClockIndex.Name = "toolStripStatusLabelClockIndex";
            this.toolStripStatusLabelClockIndex.Size = new System.Drawing.Size(281, 17);
            this.toolStripStatusLabelClockIndex.Spring = true;
            this.toolStripStatusLabelClockIndex.Text = "闹钟序数：          ";
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.listView1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(858, 316);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 25);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(858, 341);
            this.toolStripContainer1.TabIndex = 2;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStripAddClock;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(858, 316);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // contextMenuStripAddClock
            // 
            this.contextMenuStripAddClock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加闹钟ToolStripMenuItem,
            this.删除闹钟ToolStripMenuItem,
            this.设置无效ToolStripMenuItem,
            this.设置有效ToolStripMenuItem,
            this.添加系统操作ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.定时运行OToolStripMenuItem});
            this.contextMenuStripAddClock.Name = "contextMenuStrip1";
            this.contextMenuStripAddClock.Size = new System.Drawing.Size(165, 158);
            // 
            // 添加闹钟ToolStripMenuItem
            // 
            this.添加闹钟ToolStripMenuItem.Name = "添加闹钟ToolStripMenuItem";
            this.添加闹钟ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.添加闹钟ToolStripMenuItem.Text = "添加闹钟(&A)";
            this.添加闹钟ToolStripMenuItem.Click += new System.EventHandler(this.添加闹钟ToolStripMenuItem_Click);
            // 
            // 删除闹钟ToolStripMenuItem
            // 
            this.删除闹钟ToolStripMenuItem.Name = "删除闹钟ToolStripMenuItem";
            this.删除闹钟ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.删除闹钟ToolStripMenuItem.Text = "删除闹钟(&D)";
            this.删除闹钟ToolStripMenuItem.Click += new System.EventHandler(this.删除闹钟ToolStripMenuItem_Click);
            // 
            // 设置无效ToolStripMenuItem
            // 
            this.设置无效ToolStripMenuItem.Name = "设置无效ToolStripMenuItem";
            this.设置无效ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.设置无效ToolStripMenuItem.Text = "设置无效(&N)";
            this.设置无效ToolStripMenuItem.Click += new System.EventHandler(this.设置无效ToolStripMenuItem_Click);
            // 
            // 设置有效ToolStripMenuItem
            // 
            this.设置有效ToolStripMenuItem.Name = "设置有效ToolStripMenuItem";
            this.设置有效ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.设置有效ToolStripMenuItem.Text = "设置有效(&V)";
            this.设置有效ToolStripMenuItem.Click += new System.EventHandler(this.设置有效ToolStripMenuItem_Click);
            // 
            // 添加系统操作ToolStripMenuItem
            // 
            this.添加系统操作ToolStripMenuItem.Name = "添加系统操作ToolStripMenuItem";
            this.添加系统操作ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.添加系统操作ToolStripMenuItem.Text = "添加系统操作(&A)";
            this.添加系统操作ToolStripMenuItem.Click += new System.EventHandler(this.添加系统操作ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.刷新ToolStripMenuItem.Text = "刷新(&R)";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 定时运行OToolStripMenuItem
            // 
            this.定时运行OToolStripMenuItem.Name = "定时运行OToolStripMenuItem";
            this.定时运行OToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.定时运行OToolStripMenuItem.Text = "定时运行(&O)";
            this.定时运行OToolStripMenuItem.Click += new System.EventHandler(this.定时运行OToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(240, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::alarm_clock.Properties.Resources.截图02;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "添加闹钟";
            this.toolStripButton1.ToolTipText = "添加闹钟(Ctrl+Shift+A)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::alarm_clock.Properties.Resources.截图03;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "保存闹钟";
            this.toolStripButton2.ToolTipText = "保存所有闹钟信息到物理文件(Ctrl+S)";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::alarm_clock.Properties.Resources.deleteButton;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton3.Text = "删除闹钟";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // timerCheckToRun
            // 
            this.timerCheckToRun.Enabled = true;
            this.timerCheckToRun.Interval = 200;
            this.timerCheckToRun.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerDateTimeNow
            // 
            this.timerDateTimeNow.Enabled = true;
            this.timerDateTimeNow.Interval = 1;
            this.timerDateTimeNow.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStripSystemIcon;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "fendalix";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.BalloonTipShown += new System.EventHandler(this.notifyIcon1_BalloonTipShown);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            this.notifyIcon1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseMove);
            // 
            // contextMenuStripSystemIcon
            // 
            this.contextMenuStripSystemIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示窗口ToolStripMenuItem,
            this.隐藏窗口ToolStripMenuItem,
            this.退出系统ToolStripMenuItem});
            this.contextMenuStripSystemIcon.Name = "contextMenuStrip2";
            this.contextMenuStripSystemIcon.Size = new System.Drawing.Size(125, 70);
            // 
            // 显示窗口ToolStripMenuItem
            // 
            this.显示窗口ToolStripMenuItem.Name = "显示窗口ToolStripMenuItem";
            this.显示窗口ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.显示窗口ToolStripMenuItem.Text = "显示窗口";
            this.显示窗口ToolStripMenuItem.Click += new System.EventHandler(this.显示窗口ToolStripMenuItem_Click);
            // 
            // 隐藏窗口ToolStripMenuItem
            // 
            this.隐藏窗口ToolStripMenuItem.Name = "隐藏窗口ToolStripMenuItem";
            this.隐藏窗口ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.隐藏窗口ToolStripMenuItem.Text = "隐藏窗口";
            this.隐藏窗口ToolStripMenuItem.Click += new System.EventHandler(this.隐藏窗口ToolStripMenuItem_Click);
            // 
            // 退出系统ToolStripMenuItem
            // 
            this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
            this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.退出系统ToolStripMenuItem.Text = "退出系统";
            this.退出系统ToolStripMenuItem.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
            // 
            // timerTemporaryDeposit
            // 
            this.timerTemporaryDeposit.Interval = 10000;
            this.timerTemporaryDeposit.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // TimerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 388);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TimerForm";
            this.ShowInTaskbar = false;
            this.Text = "fendalix4.9.3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.AutoSizeChanged += new System.EventHandler(this.TimerForm_AutoSizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimerForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TimerForm_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.TimerForm_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TimerForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimerForm_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TimerForm_KeyUp);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.contextMenuStripAddClock.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStripSystemIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem 菜单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDateTimeNow;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem 视图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemStateBar;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemToolBar;
        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Timer timerCheckToRun;
        private System.Windows.Forms.ToolStripMenuItem 导入闹钟ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出闹钟ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAddClock;
        private System.Windows.Forms.ToolStripMenuItem 删除闹钟ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置无效ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置有效ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelClocksNumber;
        private System.Windows.Forms.Timer timerDateTimeNow;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelClockIndex;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 版本信息ToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSystemIcon;
        private System.Windows.Forms.ToolStripMenuItem 显示窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加闹钟AToolStripMenuItem;
        private System.Windows.Forms.Timer timerTemporaryDeposit;
        private System.Windows.Forms.ToolStripMenuItem 闹钟ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 所有无效NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 所有有效VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除所有DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加闹钟ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem 辅助工具TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计时器CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放器PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加系统操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加系统操作SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 控制面板CToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem 定时运行OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 联系作者AToolStripMenuItem;
    }
}
