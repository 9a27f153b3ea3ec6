/*
 * Lists six kinds of login event, valued 0 to 5 in declared order.
 */
namespace SydaLia.Net
{
    public enum LoginEventType
    {
        AddUser,
        RemoveUser,
        ChangePassword,
        Login,
        Logout,
        GetEvents
    }
}
