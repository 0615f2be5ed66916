using System.Windows.Forms;

namespace PersonalApplication
{
    /// <summary>
    /// 工具类
    /// </summary>
    public class Tool
    {
        
    }
}
