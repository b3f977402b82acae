namespace MVPClassLib.General
{
    /// <summary>
    /// The signed-in user; the sign-in part of the larger site sets it.
    /// </summary>
    public class CurrentUser
    {
        public static int LoggedInUserId;
    }
}
