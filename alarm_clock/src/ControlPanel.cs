/*
 * Edits the alarm program's settings in a dialog. On load the controls are filled from the shared
 * TimerForm.controlPanelInfos; on save a new ControlPanelInfos is built from the controls, written
 * to a file in TimerForm.WorkDirectory, made the shared settings and used at once for the list
 * background. readControlPanelInfosFile gives the settings read from that file, falling back to
 * defaults. form2 must be set before saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PersonalApplication;

namespace alarm_clock
{
    /// <summary>
    /// 控制面板：修改并保存运行参数
    /// </summary>
    public partial class ControlPanel : Form
    {
        //闹钟窗口
        public TimerForm form2;

        //运行参数文件的路径
        public static string InfosFilePath
        {
            get { return TimerForm.WorkDirectory + "/ControlPanelInfos.infos"; }
        }

        public ControlPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取运行参数文件，没有文件或者读取失败时用默认的运行参数
        /// </summary>
        public static ControlPanelInfos readControlPanelInfosFile()
        {
            ControlPanelInfos infos;
            // The file test comes first, so Read is skipped when the file is missing; if Read
            // returns false, whatever it put in infos is replaced by a fresh default object.
            if (!FileOperation.isFilePath(InfosFilePath) || !FileSerializeOperation<ControlPanelInfos>.Read(InfosFilePath, out infos))
            {
                infos = new ControlPanelInfos();
            }
            return infos;
        }

        private void ControlPanel_Load(object sender, EventArgs e)
        {
            // The form shows the settings held in memory, not the file, so it matches the values
            // last saved by this dialog or read at start.
            ControlPanelInfos infos = TimerForm.controlPanelInfos;
            checkBoxScreenBaoHu.Checked = infos.isUseScreenBaoHu_2 == ControlPanelInfos.isUseScreenBaoHu.true_1;
            // The value must lie in the control's range of 1 to 86400 seconds, or setting Value
            // throws ArgumentOutOfRangeException.
            numericUpDownScreenBaoHuTime.Value = infos.num_ScreenBaoHuTime;
            checkBoxPlayFormToTop.Checked = infos.isRunTaskRunPlayFormToTop_ == ControlPanelInfos.isRunTaskRunPlayFormToTop.true_1;
            //TimerForm 在值为 false_0 时报时
            checkBoxZhengdian.Checked = infos.isZhengdianBaoshi_ == ControlPanelInfos.isZhengdianBaoshi.false_0;
            checkBoxBandian.Checked = infos.isBandianBaoshi_ == ControlPanelInfos.isBandianBaoshi.false_0;
            checkBoxVolume.Checked = infos.setSystemVolumeToMaximum_ == ControlPanelInfos.setSystemVolumeToMaximum.true_1;
            checkBoxPlayForm.Checked = infos.runTaskRunPlayForm_ == ControlPanelInfos.runTaskRunPlayForm.true_1;
            checkBoxShowPlayForm.Checked = infos.runPlayFormShowPlayForm_ == ControlPanelInfos.runPlayFormShowPlayForm.true_1;
            checkBoxStringForm.Checked = infos.runTaskRunStringForm_ == ControlPanelInfos.runTaskRunStringForm.true_1;
            checkBoxCloseExit.Checked = infos.isClickCloseButtonExit_ == ControlPanelInfos.isClickCloseButtonExit.true_1;
            textBoxBackImage.Text = infos.backImagePath;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "图片(*.jpg;*.png;*.bmp;*.gif)|*.jpg;*.png;*.bmp;*.gif|所有文件(*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxBackImage.Text = openFileDialog1.FileName;
            }
        }

        //保存运行参数，马上生效
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Built from a fresh object, so an empty image box falls back to the default path even
            // if a custom path was saved before.
            ControlPanelInfos infos = new ControlPanelInfos();
            infos.isUseScreenBaoHu_2 = checkBoxScreenBaoHu.Checked ? ControlPanelInfos.isUseScreenBaoHu.true_1 : ControlPanelInfos.isUseScreenBaoHu.false_1;
            infos.num_ScreenBaoHuTime = (int)numericUpDownScreenBaoHuTime.Value;
            infos.isRunTaskRunPlayFormToTop_ = checkBoxPlayFormToTop.Checked ? ControlPanelInfos.isRunTaskRunPlayFormToTop.true_1 : ControlPanelInfos.isRunTaskRunPlayFormToTop.false_1;
            // Inverted to match the load: checked becomes false_0, which loads back as checked.
            infos.isZhengdianBaoshi_ = checkBoxZhengdian.Checked ? ControlPanelInfos.isZhengdianBaoshi.false_0 : ControlPanelInfos.isZhengdianBaoshi.true_1;
            infos.isBandianBaoshi_ = checkBoxBandian.Checked ? ControlPanelInfos.isBandianBaoshi.false_0 : ControlPanelInfos.isBandianBaoshi.true_1;
            infos.setSystemVolumeToMaximum_ = checkBoxVolume.Checked ? ControlPanelInfos.setSystemVolumeToMaximum.true_1 : ControlPanelInfos.setSystemVolumeToMaximum.false_1;
            infos.runTaskRunPlayForm_ = checkBoxPlayForm.Checked ? ControlPanelInfos.runTaskRunPlayForm.true_1 : ControlPanelInfos.runTaskRunPlayForm.false_1;
            infos.runPlayFormShowPlayForm_ = checkBoxShowPlayForm.Checked ? ControlPanelInfos.runPlayFormShowPlayForm.true_1 : ControlPanelInfos.runPlayFormShowPlayForm.false_1;
            infos.runTaskRunStringForm_ = checkBoxStringForm.Checked ? ControlPanelInfos.runTaskRunStringForm.true_1 : ControlPanelInfos.runTaskRunStringForm.false_1;
            infos.isClickCloseButtonExit_ = checkBoxCloseExit.Checked ? ControlPanelInfos.isClickCloseButtonExit.true_1 : ControlPanelInfos.isClickCloseButtonExit.false_1;
            //不填背景图片时用默认的路径
            if (textBoxBackImage.Text != "")
            {
                infos.backImagePath = textBoxBackImage.Text;
            }

            // The file, the shared settings and the background all take the same values, so the
            // next start restores what was saved here.
            FileSerializeOperation<ControlPanelInfos>.Write(InfosFilePath, infos);
            TimerForm.controlPanelInfos = infos;
            // form2 must have been set by the caller or this throws NullReferenceException;
            // Image.FromFile keeps the picture file locked while the image is in use, and a
            // missing file clears the background.
            form2.listView1.BackgroundImage = FileOperation.isFilePath(infos.backImagePath) ? Image.FromFile(infos.backImagePath) : null;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing the file or changing the shared settings.
            this.Close();
        }
    }
}
