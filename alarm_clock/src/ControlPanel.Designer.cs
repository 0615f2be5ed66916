namespace alarm_clock
{
    partial class ControlPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.checkBoxScreenBaoHu = new System.Windows.Forms.CheckBox();
            this.checkBoxPlayFormToTop = new System.Windows.Forms.CheckBox();
            this.checkBoxZhengdian = new System.Windows.Forms.CheckBox();
            this.checkBoxBandian = new System.Windows.Forms.CheckBox();
            this.checkBoxVolume = new System.Windows.Forms.CheckBox();
            this.checkBoxPlayForm = new System.Windows.Forms.CheckBox();
            this.checkBoxShowPlayForm = new System.Windows.Forms.CheckBox();
            this.checkBoxStringForm = new System.Windows.Forms.CheckBox();
            this.checkBoxCloseExit = new System.Windows.Forms.CheckBox();
            this.labelScreenBaoHuTime = new System.Windows.Forms.Label();
            this.numericUpDownScreenBaoHuTime = new System.Windows.Forms.NumericUpDown();
            this.labelBackImage = new System.Windows.Forms.Label();
            this.textBoxBackImage = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxScreenBaoHu
            // 
            this.checkBoxScreenBaoHu.Location = new System.Drawing.Point(12, 12);
            this.checkBoxScreenBaoHu.Name = "checkBoxScreenBaoHu";
            this.checkBoxScreenBaoHu.Size = new System.Drawing.Size(300, 20);
            this.checkBoxScreenBaoHu.Text = "使用屏幕保护";
            // 
            // checkBoxPlayFormToTop
            // 
            this.checkBoxPlayFormToTop.Location = new System.Drawing.Point(12, 38);
            this.checkBoxPlayFormToTop.Name = "checkBoxPlayFormToTop";
            this.checkBoxPlayFormToTop.Size = new System.Drawing.Size(300, 20);
            this.checkBoxPlayFormToTop.Text = "播放器窗口置顶，开机启动";
            // 
            // checkBoxZhengdian
            // 
            this.checkBoxZhengdian.Location = new System.Drawing.Point(12, 64);
            this.checkBoxZhengdian.Name = "checkBoxZhengdian";
            this.checkBoxZhengdian.Size = new System.Drawing.Size(300, 20);
            this.checkBoxZhengdian.Text = "整点报时";
            // 
            // checkBoxBandian
            // 
            this.checkBoxBandian.Location = new System.Drawing.Point(12, 90);
            this.checkBoxBandian.Name = "checkBoxBandian";
            this.checkBoxBandian.Size = new System.Drawing.Size(300, 20);
            this.checkBoxBandian.Text = "半点报时";
            // 
            // checkBoxVolume
            // 
            this.checkBoxVolume.Location = new System.Drawing.Point(12, 116);
            this.checkBoxVolume.Name = "checkBoxVolume";
            this.checkBoxVolume.Size = new System.Drawing.Size(300, 20);
            this.checkBoxVolume.Text = "闹钟运行时把系统音量调到最大";
            // 
            // checkBoxPlayForm
            // 
            this.checkBoxPlayForm.Location = new System.Drawing.Point(12, 142);
            this.checkBoxPlayForm.Name = "checkBoxPlayForm";
            this.checkBoxPlayForm.Size = new System.Drawing.Size(300, 20);
            this.checkBoxPlayForm.Text = "闹钟运行时打开播放器";
            // 
            // checkBoxShowPlayForm
            // 
            this.checkBoxShowPlayForm.Location = new System.Drawing.Point(12, 168);
            this.checkBoxShowPlayForm.Name = "checkBoxShowPlayForm";
            this.checkBoxShowPlayForm.Size = new System.Drawing.Size(300, 20);
            this.checkBoxShowPlayForm.Text = "显示播放器窗口";
            // 
            // checkBoxStringForm
            // 
            this.checkBoxStringForm.Location = new System.Drawing.Point(12, 194);
            this.checkBoxStringForm.Name = "checkBoxStringForm";
            this.checkBoxStringForm.Size = new System.Drawing.Size(300, 20);
            this.checkBoxStringForm.Text = "闹钟运行时显示提示文本";
            // 
            // checkBoxCloseExit
            // 
            this.checkBoxCloseExit.Location = new System.Drawing.Point(12, 220);
            this.checkBoxCloseExit.Name = "checkBoxCloseExit";
            this.checkBoxCloseExit.Size = new System.Drawing.Size(300, 20);
            this.checkBoxCloseExit.Text = "点击关闭按钮时退出程序";
            // 
            // labelScreenBaoHuTime
            // 
            this.labelScreenBaoHuTime.Location = new System.Drawing.Point(12, 248);
            this.labelScreenBaoHuTime.Name = "labelScreenBaoHuTime";
            this.labelScreenBaoHuTime.Size = new System.Drawing.Size(160, 20);
            this.labelScreenBaoHuTime.Text = "屏幕保护等待时间（秒）：";
            // 
            // numericUpDownScreenBaoHuTime
            // 
            this.numericUpDownScreenBaoHuTime.Location = new System.Drawing.Point(175, 246);
            this.numericUpDownScreenBaoHuTime.Name = "numericUpDownScreenBaoHuTime";
            this.numericUpDownScreenBaoHuTime.Size = new System.Drawing.Size(80, 21);
            this.numericUpDownScreenBaoHuTime.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.numericUpDownScreenBaoHuTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownScreenBaoHuTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelBackImage
            // 
            this.labelBackImage.Location = new System.Drawing.Point(12, 278);
            this.labelBackImage.Name = "labelBackImage";
            this.labelBackImage.Size = new System.Drawing.Size(70, 20);
            this.labelBackImage.Text = "背景图片：";
            // 
            // textBoxBackImage
            // 
            this.textBoxBackImage.Location = new System.Drawing.Point(85, 276);
            this.textBoxBackImage.Name = "textBoxBackImage";
            this.textBoxBackImage.Size = new System.Drawing.Size(170, 21);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(260, 275);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(55, 23);
            this.buttonBrowse.Text = "浏览";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(145, 312);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 28);
            this.buttonOK.Text = "保存";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(235, 312);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 28);
            this.buttonCancel.Text = "取消";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ControlPanel
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(330, 352);
            this.Controls.Add(this.checkBoxScreenBaoHu);
            this.Controls.Add(this.checkBoxPlayFormToTop);
            this.Controls.Add(this.checkBoxZhengdian);
            this.Controls.Add(this.checkBoxBandian);
            this.Controls.Add(this.checkBoxVolume);
            this.Controls.Add(this.checkBoxPlayForm);
            this.Controls.Add(this.checkBoxShowPlayForm);
            this.Controls.Add(this.checkBoxStringForm);
            this.Controls.Add(this.checkBoxCloseExit);
            this.Controls.Add(this.labelScreenBaoHuTime);
            this.Controls.Add(this.numericUpDownScreenBaoHuTime);
            this.Controls.Add(this.labelBackImage);
            this.Controls.Add(this.textBoxBackImage);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ControlPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "控制面板";
            this.Load += new System.EventHandler(this.ControlPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxScreenBaoHu;
        private System.Windows.Forms.CheckBox checkBoxPlayFormToTop;
        private System.Windows.Forms.CheckBox checkBoxZhengdian;
        private System.Windows.Forms.CheckBox checkBoxBandian;
        private System.Windows.Forms.CheckBox checkBoxVolume;
        private System.Windows.Forms.CheckBox checkBoxPlayForm;
        private System.Windows.Forms.CheckBox checkBoxShowPlayForm;
        private System.Windows.Forms.CheckBox checkBoxStringForm;
        private System.Windows.Forms.CheckBox checkBoxCloseExit;
        private System.Windows.Forms.Label labelScreenBaoHuTime;
        private System.Windows.Forms.NumericUpDown numericUpDownScreenBaoHuTime;
        private System.Windows.Forms.Label labelBackImage;
        private System.Windows.Forms.TextBox textBoxBackImage;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
