/// <summary>
/// The request and the response share the value 257, so converting 257 back to a name yields only
/// one of them.
/// </summary>
public enum SGPacketOpcode
{
    /// <summary>
    /// 登录请求
    /// </summary>
    C2S_Login = 257,
    /// <summary>
    /// 登录反馈
    /// </summary>
    S2C_Login = 257
}
