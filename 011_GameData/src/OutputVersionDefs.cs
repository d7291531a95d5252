/// <summary>
/// The build's store/channel. None is the stand-alone build; the channel SDK calls (U3dSendToSdk)
/// and the login account chosen in LSNetManager.RequestLoginChallenge follow this value. No build
/// has the value 0, the experience build that LSNetManager tests first.
/// </summary>
public enum OutputVersionDefs
{
    None = 1,
    AppStore,
    Android_Google,
    Android_Alipay,
    Android_Oppo,
    Android_HuaWei,
    Android_Qihoo,
    Android_XiaoMi,
    Android_Uc,
    Android_JinLi,
    Android_DangLe,
}
