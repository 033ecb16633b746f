namespace ZennoRix
{
    /// <summary>The logged-in user's rights.</summary>
    class Sys
    {
        /// <summary>True when the right id is among the user's ",id,id," (UserInfo.User_Limit).</summary>
        public static bool IsCan(int id)
        {
            return CONST.User_Limit.IndexOf("," + id + ",") >= 0;
        }
    }
}
