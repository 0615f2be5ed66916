/*
 * Keeps one shared ObjectClass instance for recording and showing exceptions.
 */
using PersonalApplication3;

namespace PersonalApplication4
{
    /// <summary>
    /// 公用对象
    /// </summary>
    public static class OL
    {
        public static ObjectClass objectClass = new ObjectClass();
    }
}
