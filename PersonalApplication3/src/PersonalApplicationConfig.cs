namespace PersonalApplication3
{
    /// <summary>
    /// 配置信息
    /// </summary>
    public class PersonalApplicationConfig
    {
        //SQL数据库连接字符串
        public static string personalApplicationSQLDatabaseConnectionString = PersonalApplication.DataOperation.conStr;
    }
}
