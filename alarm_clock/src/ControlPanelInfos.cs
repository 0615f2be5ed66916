/*
 * Holds the alarm program's settings as two-member enums plus a wait time and an image path.
 * ControlPanel fills it from its controls and saves it, and a new instance carries the defaults
 * used when no settings file can be read.
 */
namespace alarm_clock
{
    /// <summary>
    /// 运行参数，由控制面板修改并保存
    /// </summary>
    public class ControlPanelInfos
    {
        /// <summary>
        /// In each enum here the first member has value 0 and the second has value 1.
        /// </summary>
        public enum isUseScreenBaoHu { false_1, true_1 }
        public enum isRunTaskRunPlayFormToTop { false_1, true_1 }
        //TimerForm 在值为 false_0 时报时
        public enum isZhengdianBaoshi { false_0, true_1 }
        /// <summary>
        /// With the default false_0 in both chime fields, the panel's two chime boxes appear
        /// checked on first run.
        /// </summary>
        public enum isBandianBaoshi { false_0, true_1 }
        public enum setSystemVolumeToMaximum { false_1, true_1 }
        public enum runTaskRunPlayForm { false_1, true_1 }
        public enum runPlayFormShowPlayForm { false_1, true_1 }
        public enum runTaskRunStringForm { false_1, true_1 }
        public enum isClickCloseButtonExit { false_1, true_1 }

        //是否使用屏幕保护
        public isUseScreenBaoHu isUseScreenBaoHu_2 = isUseScreenBaoHu.false_1;
        //屏幕保护的等待时间（秒）
        public int num_ScreenBaoHuTime = 300;
        //播放器置顶；为 true_1 时也添加开机启动
        public isRunTaskRunPlayFormToTop isRunTaskRunPlayFormToTop_ = isRunTaskRunPlayFormToTop.true_1;
        //整点报时
        public isZhengdianBaoshi isZhengdianBaoshi_ = isZhengdianBaoshi.false_0;
        //半点报时
        public isBandianBaoshi isBandianBaoshi_ = isBandianBaoshi.false_0;
        //闹钟运行时把系统音量调到最大
        public setSystemVolumeToMaximum setSystemVolumeToMaximum_ = setSystemVolumeToMaximum.false_1;
        //闹钟运行时打开播放器
        public runTaskRunPlayForm runTaskRunPlayForm_ = runTaskRunPlayForm.true_1;
        //显示播放器窗口
        public runPlayFormShowPlayForm runPlayFormShowPlayForm_ = runPlayFormShowPlayForm.false_1;
        //闹钟运行时显示提示文本
        public runTaskRunStringForm runTaskRunStringForm_ = runTaskRunStringForm.true_1;
        //点击关闭按钮退出程序，否则隐藏窗口
        public isClickCloseButtonExit isClickCloseButtonExit_ = isClickCloseButtonExit.false_1;
        //闹钟列表的背景图片，默认为程序目录下的 backImage.jpg
        public string backImagePath = System.Windows.Forms.Application.StartupPath + "\\backImage.jpg";
    }
}
