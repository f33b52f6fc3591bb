/*
 * Login states numbered from 1, so a default zero matches none.
 */
namespace Norlanex.Communication.Net.Tcp
{
    /// <summary>
    /// 是否登入
    /// </summary>
    public enum LoginState
    {
        LOGIN = 1,
        LOGOUT = 2,
        QUIT = 3
    }
}
