namespace alarm_clock.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找图片资源
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("alarm_clock.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap 截图02
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("截图02"); }
        }

        internal static global::System.Drawing.Bitmap 截图03
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("截图03"); }
        }

        internal static global::System.Drawing.Bitmap deleteButton
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("deleteButton"); }
        }
    }
}
