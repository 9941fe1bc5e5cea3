namespace PubProperty
{
    /// <summary>
    /// 用户软件设置（UserSoft）中站点标题的键值
    /// </summary>
    public static class UserSoftValue
    {
        /// <summary>
        /// Setting keys stored in UserSoft. The numbers must match the stored keys.
        /// </summary>
        public const int Label1201 = 1201;    //站点标题A
        public const int Label1202 = 1202;    //站点标题B
    }
}
