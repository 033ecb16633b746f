namespace ZennoRix
{
    /// <summary>The logged-in user's rights.</summary>
    class Sys
    {
        /// <summary>The logged-in account is admin, which has every right whatever is ticked.</summary>
        public static bool IsAdmin;

        /// <summary>True for admin, or when the right id is among the user's ",id,id," (UserInfo.User_Limit).</summary>
        public static bool IsCan(int id)
        {
            return IsAdmin || CONST.User_Limit.IndexOf("," + id + ",") >= 0;
        }
    }
}
