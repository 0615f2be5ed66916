// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player ActiveX control, which exists only on
// Windows. A plain Control with the one member that Player uses: URL, the file it plays (shown as its text).
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control
    {
        public string URL
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
