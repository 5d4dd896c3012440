namespace Lib.Permission
{
    /// <summary>
    /// What the current user may do on a form; the forms hand it to their navigators. The program keeps no user rights (it
    /// has no login), so it withholds nothing.
    /// </summary>
    public class CanUser
    {
    }
}
