namespace PersonalApplication3
{
    /// <summary>
    /// 数据定义操作类
    /// </summary>
    public class DataDefinitionOperation : ObjectClass
    {
    }
}
