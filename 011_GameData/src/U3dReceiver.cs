/*
 * Receives callbacks from the native Android side and turns them into game state. The channel
 * answer picks the build variant and starts loading. Login results are parsed from JSON or taken
 * raw and stored on MPlayerData, and store purchases are sent on to NetSender. Failures, account
 * switches and quit requests show tips, restart or quit. The methods are reached by name from the
 * native side rather than called from C#, so renaming one breaks its callback. Each login handler
 * sets its is...SdkLogin flag last, and some login methods in U3dSendToSdk skip the native call
 * while that flag is true.
 */
using System;
using LitJson;
using UnityEngine;

public class U3dReceiver : MonoBehaviour
{
	/// <summary>
	/// JSON keys that ReceiveGooglePurchase reads from the native purchase payload; their text must
	/// match what the native side writes, character for character.
	/// </summary>
	public static readonly string KEY_GOOGLE_ORDER_ID = "GooglePurchaaseOrderId";
	public static readonly string KEY_GOOGLE_PURCHASE_DATA = "GooglePurchaaseData";
	public static readonly string KEY_GOOGLE_PURCHASE_SIGNATURE = "GooglePurchaaseSignature";

	private void getChannleId(string channelId)
	{
		// OutputVerDefs is set before the logo is shown, so the callback below already sees the
		// final value.
		GameDefines.OutputVerDefs = GameDefines.GetChannelsIdentity(channelId);

		UIWindowMgr.showPlatformLogo(()=>{
			// For Android_Google, LoadGameInfo runs only if CheckGoogleResource returns true;
			// otherwise nothing is loaded from here.
			if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google) 
			{
				if (GameMgr.inst.CheckGoogleResource()) {
					GameMgr.inst.LoadGameInfo();
				}
			} else {
				GameMgr.inst.LoadGameInfo();
			}
		});
	}

	private void ReceiveGooglePurchase(string args)
	{
		// Expects a JSON object holding all three KEY_GOOGLE_ keys; LitJson's indexer throws on a
		// missing key, so a partial payload sends nothing to the server.
		JsonData jsonData = JsonMapper.ToObject(args);

		JsonData jd1 = jsonData[KEY_GOOGLE_ORDER_ID];
		JsonData jd2 = jsonData[KEY_GOOGLE_PURCHASE_DATA];
		JsonData jd3 = jsonData[KEY_GOOGLE_PURCHASE_SIGNATURE];

		string purchaseOrderId = jd1.ToString();
		string purchaseData = jd2.ToString();
		string purchaseSignature = jd3.ToString();

		NetSender.Instance.RequestGooglePalyPayTest(purchaseOrderId, purchaseData, purchaseSignature);
	}

	private void ReceivePurchaseFail(string args)
	{
		if (!string.IsNullOrEmpty(args))
		{
			UIWindowMgr.showTips(args, false);
		}
		// Runs whether or not a message came, so an empty failure still clears the waiting
		// indicator.
		UIWindowMgr.hideWaiting();
	}

	private void OppoReceiveLoginInfo(string str)
	{
		// An empty callback means login failed: only the flag is cleared, and tokens stored
		// earlier stay as they were.
		if (string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isOppoSdkLogin = false;
			return;
		}

		JsonData retData = JsonMapper.ToObject(str);
		JsonData token = retData["token"];
		// A null value or "0" counts as absent and keeps the earlier token; a real token is stored
		// URL-escaped, with characters such as + and / percent-encoded.
		if (token != null && !token.ToString().Equals("0"))
		{
			Globals.Instance.MGameDataManager.MPlayerData.OppoTokenID = WWW.EscapeURL(token.ToString());
		}

		JsonData ssoid = retData["ssoid"];
		if (ssoid != null && !ssoid.ToString().Equals("0"))
		{
			Globals.Instance.MGameDataManager.MPlayerData.OppoSsoid = ssoid.ToString();
		}

		// Set even when neither field was usable, so the flag alone doesn't prove OppoTokenID or
		// OppoSsoid are filled.
		Globals.Instance.MGameDataManager.MPlayerData.isOppoSdkLogin = true;
	}

	private void OppoReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void HuaWeiReceiveLoginInfo(string str)
	{
		if (string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isHuaWeiSdkLogin = false;
			return;
		}

		JsonData retData = JsonMapper.ToObject(str);
		JsonData playerId = retData["playerId"];
		// Each of the four fields is copied only when not null; ToString gives the text of a
		// string or the digits of a number such as ts.
		if (playerId != null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerId = playerId.ToString();
		}
		JsonData ts = retData["ts"];
		if (ts != null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.HuaWeiTs = ts.ToString();
		}
		JsonData gameAuthSign = retData["gameAuthSign"];
		if (gameAuthSign != null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.HuaWeiGameAuthSign = gameAuthSign.ToString();
		}
		JsonData playerLevel = retData["playerLevel"];
		if (playerLevel != null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerLevel = playerLevel.ToString();
		}
		Globals.Instance.MGameDataManager.MPlayerData.isHuaWeiSdkLogin = true;
	}

	private void QihooReceiveLoginInfo(string str)
	{
		if (string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = false;
			return;
		}
		// The whole callback string is the access token, not JSON; QihooId is cleared so an id
		// from an earlier account isn't kept.
		Globals.Instance.MGameDataManager.MPlayerData.QihooAccessToken = str;
		Globals.Instance.MGameDataManager.MPlayerData.QihooId = string.Empty;
		
		Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = true;
	}

	private void QihooReceiveLoginSwitchInfo(string str)
	{
		// Ignores its argument. Clearing the flag before Restart lets QihooSdkDoLogin, which
		// returns early while the flag is true, start a fresh login.
		Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = false;
		Globals.Instance.Restart();
	}

	private void QihooNoLogin()
	{
		Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = false;
		Globals.Instance.Restart();
	}

	private void QihooReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void XiaoMiReceiveLoginInfo(string str)
	{
		if (string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin = false;
			return;
		}

		JsonData retData = JsonMapper.ToObject(str);
		JsonData uid = retData["uid"];
		if (uid != null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.XiaoMiUID = uid.ToString();
		}
		JsonData session = retData["session"];
		if (session != null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.XiaoMiSession = session.ToString();
		}

		Globals.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin = true;
	}

	private void UcReceiveLoginInfo(string str)
	{
		if (string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isUcSdkLogin = false;
			return;
		}

		
		// Like the Qihoo handler, the raw string is the sid and UcAccountId is cleared rather than
		// parsed.
		Globals.Instance.MGameDataManager.MPlayerData.UcSid = str;
		Globals.Instance.MGameDataManager.MPlayerData.UcAccountId = string.Empty;

		Globals.Instance.MGameDataManager.MPlayerData.isUcSdkLogin = true;
	}

	private void UcReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void JinLiReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}


	private void DLReceiveLoginInfo(string str)
	{
		if (string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin = false;
			return;
		}

		JsonData retData = JsonMapper.ToObject(str);
		JsonData umid = retData["umid"];
		if (umid != null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.DLUmid = umid.ToString();
		}
		JsonData token = retData["token"];
		if (token != null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.DLToken = token.ToString();
		}

		Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin = true;
	}

	private void DLNoLogin()
	{
		// Clearing the flag first is what lets DLSdkDoLogin reach the native login again after the
		// restart.
		Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin = false;

		Globals.Instance.Restart();
	}

	private void DLReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

}
