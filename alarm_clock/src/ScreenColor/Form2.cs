/*
 * Shows a borderless black window that covers the whole virtual desktop when operation is all. It
 * closes on any key press, on a click, or when the cursor leaves the position recorded at load. On
 * close it clears the owning timer form's isShowScreenBaoHu flag, so form_timeForm must be set
 * before the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenColor
{
    /// <summary>
    /// 屏幕保护窗口，移动鼠标、点击或者按键时关闭
    /// </summary>
    public partial class Form2 : Form
    {
        //覆盖的范围：all 为所有屏幕
        public enum Operation { all }

        public Operation operation;

        //打开屏幕保护的闹钟窗口，关闭时允许它再次打开屏幕保护
        public alarm_clock.TimerForm form_timeForm;

        //打开时鼠标的位置，鼠标离开这个位置时关闭
        private Point mousePosition;

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            if (operation == Operation.all)
            {
                this.Bounds = SystemInformation.VirtualScreen;
            }
            // MouseMove can fire without the cursor moving, for example when the window first
            // appears under it; comparing against this point ignores those events.
            mousePosition = Control.MousePosition;
        }

        private void Form2_MouseMove(object sender, MouseEventArgs e)
        {
            if (Control.MousePosition != mousePosition)
            {
                this.Close();
            }
        }

        /// <summary>
        /// KeyDown and MouseDown both use this handler, which is why it takes the base EventArgs.
        /// </summary>
        private void Form2_CloseOnInput(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            form_timeForm.isShowScreenBaoHu = false;
        }
    }
}
