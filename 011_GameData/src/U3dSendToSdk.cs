/*
 * Starts native SDK actions from C#. Every method returns at once in the editor or when
 * GameMgr.inst.IsOpenBeta is set. Otherwise it fetches currentActivity from
 * com.unity3d.player.UnityPlayer and calls a Java method on it by name. Results never come back as
 * return values; they arrive later through U3dReceiver callbacks. Call matches the method name and
 * the count, order and types of the arguments only at run time, so any change here must be
 * mirrored on the activity.
 */
using UnityEngine;

public class U3dSendToSdk : MonoBehaviour
{
	public static void getChannelId()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta)
		{
			return;
		}
		// The using blocks release both JNI references as soon as the call returns, so nothing is
		// held between calls.
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				// The answer comes back later through U3dReceiver.getChannleId, not from this
				// call.
				jo.Call("getChannelId");
			}
		}
	}


	public static void AlipayPayReq(string productId)
	{
		if (Application.isEditor|| GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// Java picks the BuyItem overload by argument count: one string here, two in
				// GooglePayReq.
				jo.Call ("BuyItem", productId);
			}
		}
	}

	public static void QueryInventoryAsync()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}

		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call ("QueryInventoryAsync");
			}
		}
		// Logged only on device, after the native call has returned.
		Debug.Log ("QueryInventoryAsync  ----  ");
	}

	public static void GooglePayReq(string orderId, string productId)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// orderId goes first, then productId; the outcome is reported back through
				// U3dReceiver's purchase callbacks.
				jo.Call ("BuyItem", orderId,productId);
			}
		}
		Debug.Log ("GooglePayReq  ----  BuyItem orderId = " + orderId+"|productId = "+productId);
	}

	public static void GoogleConsumeReq(string orderId)
	{
		if (Application.isEditor|| GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// Only the order id is sent to UnitySendConsumeAsync.
				jo.Call ("UnitySendConsumeAsync",orderId);
			}
		}
	}




	/// <summary>
	/// Unlike the Qihoo, XiaoMi, UC and DL login methods, this one, HuaWeiSdkDoLogin and
	/// VivoSdkDoLogin check no login flag, so each call starts the native login again.
	/// </summary>
	public static void OppoSdkDoLogin()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("sdkDoLoign");
			}
		}
	}


	public static void OppoSendRoleInfo(string service, string role, string grade)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// The first argument is a fixed string, followed by service, role and grade in
				// that order.
				jo.Call("sendRoleInfo", "YOUR_OPPO_GAME_ID", service, role, grade);
			}
		}
	}		


	public static void OppoSdkDoPay(string orderId, string custom, string amount, string dec, string name)
	{
		// Editor and open-beta builds log the order instead of sending it, so the values can be
		// checked without a device; dec is left out of that log.
		if (Application.isEditor || GameMgr.inst.IsOpenBeta)
		{
			Debug.Log("orderId = " + orderId + "| custom = " + custom + "|amount = " + amount + "|name ="+name);
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("doPay",orderId,custom,amount,dec,name);
			}
		}
	}

	public static void OppoSdkQuitGame()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// Only asks the native side to quit; Globals.Instance.QuitGame runs in
				// U3dReceiver's quit callbacks, not here.
				jo.Call("QuitGame");
			}
		}
    }

	public static void HuaWeiSdkDoLogin()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("sdkDoLoign");
			}
		}
        Debug.Log("HuaWeiSdkDoLogin  !!!!!!!!!!!!!!!!!!");
    }

	public static void HuaWeiSendRoleInfo(string service, string role, string grade)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// The arguments go out as grade, role, service, the reverse of this method's
				// parameter order, so the native sendRoleInfo expects that order.
				jo.Call("sendRoleInfo", grade, role, service);
			}
		}
        Debug.Log("HuaWeiSendRoleInfo  !!!!!!!!!!!!!!!!!!");
	}	


	public static void HuaweiSdkDoPay(string requestId, string productName, string productDesc, string totalAmount,string extReserved, string sign)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// Six strings in fixed order, with sign passed through as the caller gave it; the
				// log shows only requestId.
				jo.Call("doPay",requestId,productName,productDesc,totalAmount,extReserved,sign);
			}
		}
        Debug.Log("HuaweiSdkDoPay  !!!!!!!!!!!!!!!!!!  requestId =" + requestId);
	}

	public static void VivoSdkDoLogin()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("sdkDoLoign");
			}
		}
		Debug.Log("VivoSdkDoLogin  !!!!!!!!!!!!!!!!!!");
	}

	public static void QihooSdkDoLogin()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}

		// isQihooSdkLogin is set by QihooReceiveLoginInfo and cleared by QihooNoLogin and
		// QihooReceiveLoginSwitchInfo before they restart, so this runs the native login once per
		// session.
		if (Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin)
		{
			return;
		}

		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("sdkDoLoign");
			}
		}
		Debug.Log("QihooSdkDoLogin  !!!!!!!!!!!!!!!!!!");
	}


	public static void QihooSendRoleInfo(int type,string serverId,string serverName,string roleId,string roleName,string roleLevel,string diamond)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			// In the editor or open beta the values go to the error log instead of the SDK.
			Debug.LogError("type =" + type+"|serverId =" + serverId+"|serverName = "+serverName+"|roleId = "+roleId+"|roleName = " + roleName + "|roleLevel =" + roleLevel  +"|diamond =" + diamond);
			return;
		}

		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// type travels as a Java int while roleLevel and diamond are strings here, so the
				// native sendRoleInfo must take that mix in this order.
				jo.Call("sendRoleInfo", type, serverId, serverName, roleId, roleName, roleLevel,diamond);
			}
		}
		Debug.Log("QihooSendRoleInfo  !!!!!!!!!!!!!!!!!!");
	}		

	public static void QihooSdkDoPay(string orderId, string amount, string ProductName, string ProductId, string QihooUserId, string roleId, 
		string userName, int roleLevel, string serverId, string serverName, int balance, string tokenIdS, string orderIdS)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// Thirteen arguments in fixed order. roleLevel and balance are ints and the rest
				// are strings, so a call with roleLevel 12 and balance 300 reaches Java as int 12
				// and int 300.
				jo.Call("doPay", orderId, amount, ProductName, ProductId, QihooUserId, roleId, 
					userName, roleLevel, serverId, serverName, balance, tokenIdS, orderIdS);
			}
		}
		Debug.Log("QihooSdkDoPay  !!!!!!!!!!!!!!!!!!  requestId =" + orderId);
	}

	public static void QihooSdkQuitGame()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("QuitGame");
			}
		}
	}


	/////////////////////////////////////////////////////////////////////
	//小米
	public static void XiaoMiSdkDoLogin()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}

		// Skips the native login while isXiaoMiSdkLogin is true; an empty login callback clears
		// it.
		if (Globals.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin)
		{
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("sdkDoLoign");
			}
		}
		Debug.Log("XiaoMiSdkDoLogin  !!!!!!!!!!!!!!!!!!");
	}




	//  roleId  orderId || 魔法币金额  「1」|| 人民币金额「10」|| role_balance  用户余额
	//role_level 角色等级  role_name 角色名字  role_id 角色ID  role_service 服务器名字
	public static void XiaoMiSdkDoPay(string orderId, string id, string amount,
		int balance, int roleLevel, string roleName, string roleId,string serverName)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta)
		{
			// Editor and open-beta builds log every argument instead of paying.
			Debug.Log("XiaoMiSdkDoPay  orderId = " + orderId + "| id = " + id + "|amount = " + amount + "|balance="+balance+ "|roleLevel="+roleLevel+ "|roleName="+roleName+ "|roleId="+roleId+"|serverName="+serverName);
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// balance and roleLevel go across as Java ints and the other six as strings.
				jo.Call("doPay",orderId,id,amount, balance, roleLevel, roleName, roleId, serverName);
			}
		}
		Debug.Log("XiaoMiSdkDoPay  !!!!!!!!!!!!!!!!!!  requestId =" + orderId);
	}




	//UC
	public static void UcSdkDoLogin()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}

		// Skips the native login while isUcSdkLogin is true; UcReceiveLoginInfo clears it only
		// when the callback string is empty.
		if (Globals.Instance.MGameDataManager.MPlayerData.isUcSdkLogin)
		{
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("sdkDoLoign");
			}
		}
		Debug.Log("UcSdkDoLogin  !!!!!!!!!!!!!!!!!!");
	}

	public static void UcSdkDoPay(string productName, string orderId, string amount)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta)
		{
			// The log labels productName as accountId.
			Debug.Log("UcSdkDoPay  orderId = " + orderId + "| accountId = " + productName + "|amount = " + amount);
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// productName goes before orderId here, while JinLiSdkDoPay and the other pay
				// methods send orderId first.
				jo.Call("doPay",productName, orderId, amount);
			}
		}
		Debug.Log("UcSdkDoPay  !!!!!!!!!!!!!!!!!!  requestId =" + orderId);
	}

	public static void UcSdkQuitGame()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("QuitGame");
			}
		}
	}



	//金立
	public static void JinLiSdkDoPay(string orderId, string productName, string amount)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// Sent as orderId, productName, amount, all strings.
				jo.Call("doPay",orderId,productName,amount);
			}
		}
		Debug.Log("JinLiSdkDoPay  !!!!!!!!!!!!!!!!!!  requestId =" + orderId);
	}

	public static void JinLiQuitGame()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// The game quits only when the native side calls back into
				// U3dReceiver.JinLiReceiveQuitGame.
				jo.Call("QuitGame");
			}
		}
	}


	//当乐sdk
	public static void DLSdkDoLogin()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}

		// DLNoLogin clears isDLSdkLogin before restarting, which lets this guard pass again after
		// the restart.
		if (Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin)
		{
			return;
		}

		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				jo.Call("sdkDoLoign");
			}
		}

		Debug.Log("DLSdkDoLogin  !!!!!!!!!!!!!!!!!!");
	}

	//UserName 角色名称 | 是  UserUumber 角色Id | 是  ServerName 服务器名称 | 是 ServerId 服务器Id | 是   Product Id 商品Id  Transaction Id 支付透传参数
	public static void DLSdkDoPay(string orderId, string money, string productName, string body, string serverId, string serverName,string roleId,string roleName)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// Eight strings in this order; serverId and serverName come before roleId and
				// roleName.
				jo.Call("doPay",orderId,money,productName,body,serverId, serverName, roleId, roleName);
			}
		}
		Debug.Log("DLSdkDoPay  !!!!!!!!!!!!!!!!!!  requestId =" + orderId);
	}

	public static void DLSendRoleInfo(string zoneId, string zoneName, string roleId,
		string roleName, string roleLevel)
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}

		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// roleLevel is a string here, unlike the int roleLevel that QihooSdkDoPay and
				// XiaoMiSdkDoPay pass.
				jo.Call("sendRoleInfo", zoneId, zoneName, roleId, roleName, roleLevel);	
			}
		}

		Debug.Log("DLSendRoleInfo  !!!!!!!!!!!!!!!!!!");
	}

    public static void DLQuitGame()
	{
		if (Application.isEditor || GameMgr.inst.IsOpenBeta) {
			return;
		}
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
				// Only asks the native side to quit; Globals.Instance.QuitGame runs in
				// U3dReceiver.DLReceiveQuitGame.
				jo.Call("QuitGame");
			}
		}
	}
}
