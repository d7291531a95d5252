/*
 * Stand-in for the channel SDKs' Java side (the Android activity that U3dSendToSdk reaches as
 * com.unity3d.player.UnityPlayer.currentActivity), written from the game's calls; not any vendor's
 * code. It plays one channel's build, chosen by the setting Channel.Id (an OutputVersionDefs name,
 * default Android_Alipay), and answers as the SDK would: one frame later, by UnitySendMessage to
 * the GameObject named Channel.Receiver (default "U3dReceiver", which carries U3dReceiver):
 * - getChannelId: getChannleId(Channel.Id);
 * - sdkDoLoign: the channel's login callback with a token for the local test user Channel.TestUser
 *   (JSON or a plain string, in the form U3dReceiver reads for that channel);
 * - BuyItem / doPay: ReceivePurchaseFail: the purchase is cancelled; nothing is ever paid;
 * - QuitGame: the channel's quit callback, as if the player confirmed the SDK's quit dialog;
 * - QueryInventoryAsync (no purchases held), UnitySendConsumeAsync, sendRoleInfo: logged only.
 * Any other Java call is logged and does nothing.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace ChannelSdk
{
    /// <summary>Settings of the stand-in.</summary>
    public static class Channel
    {
        /// <summary>The channel this build is for, as an OutputVersionDefs name.</summary>
        public static string Id = "Android_Alipay";
        /// <summary>Name of the GameObject that carries U3dReceiver.</summary>
        public static string Receiver = "U3dReceiver";
        /// <summary>The local test user that sign-in answers for.</summary>
        public static string TestUser = "localtest";
        public const string PurchaseCancelled = "Payment cancelled";

        /// <summary>U3dReceiver's method-name prefix of each channel with an SDK login.</summary>
        static readonly Dictionary<string, string> prefixes = new Dictionary<string, string>
        {
            { "Android_Oppo", "Oppo" }, { "Android_HuaWei", "HuaWei" }, { "Android_Qihoo", "Qihoo" },
            { "Android_XiaoMi", "XiaoMi" }, { "Android_Uc", "Uc" }, { "Android_DangLe", "DL" }, { "Android_JinLi", "JinLi" },
        };

        internal static string Prefix
        {
            get
            {
                string p;
                return prefixes.TryGetValue(Id, out p) ? p : null;
            }
        }

        internal static string Token
        {
            get { return "token-" + TestUser; }
        }

        /// <summary>The login answer in the form U3dReceiver's handler of this channel parses.</summary>
        internal static string LoginInfo(string prefix)
        {
            switch (prefix)
            {
                case "Oppo":
                    return Json("token", Token, "ssoid", TestUser);
                case "HuaWei":
                    return Json("playerId", TestUser, "ts", DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(),
                        "gameAuthSign", Token, "playerLevel", "1");
                case "XiaoMi":
                    return Json("uid", TestUser, "session", Token);
                case "DL":
                    return Json("umid", TestUser, "token", Token);
                default:
                    // Qihoo and UC hand over the bare token.
                    return Token;
            }
        }

        static string Json(params string[] pairs)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                d[pairs[i]] = pairs[i + 1];
            }
            return JsonSerializer.Serialize(d);
        }
    }

    /// <summary>A Java object that AndroidJavaObject calls into.</summary>
    internal abstract class JavaObject
    {
        internal abstract string ClassName { get; }

        internal abstract void Call(string method, object[] args);
    }

    internal static class Java
    {
        internal static object GetStatic(string className, string fieldName)
        {
            if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
            {
                return Activity.Current;
            }
            Unhandled(className, fieldName, null);
            return null;
        }

        internal static void Unhandled(string className, string member, object[] args)
        {
            Console.WriteLine("[Java stand-in] " + className + "." + member + "(" + string.Join(", ", args ?? new object[0]) + "): no Java here, ignored");
        }
    }

    /// <summary>The channel build's activity.</summary>
    internal class Activity : JavaObject
    {
        internal static readonly Activity Current = new Activity();

        internal override string ClassName
        {
            get { return "com.unity3d.player.UnityPlayerActivity"; }
        }

        internal override void Call(string method, object[] args)
        {
            string prefix = Channel.Prefix;
            switch (method)
            {
                case "getChannelId":
                    UnitySendMessage("getChannleId", Channel.Id);
                    return;
                case "sdkDoLoign":
                    if (prefix != null && prefix != "JinLi")
                    {
                        UnitySendMessage(prefix + "ReceiveLoginInfo", Channel.LoginInfo(prefix));
                        return;
                    }
                    break;
                case "BuyItem":
                case "doPay":
                    Console.WriteLine("[Channel SDK stand-in] " + Channel.Id + " " + method + "(" + string.Join(", ", args) + "): cancelled, unpaid");
                    UnitySendMessage("ReceivePurchaseFail", Channel.PurchaseCancelled);
                    return;
                case "QuitGame":
                    if (prefix != null && prefix != "HuaWei" && prefix != "XiaoMi")
                    {
                        UnitySendMessage(prefix + "ReceiveQuitGame", null);
                        return;
                    }
                    break;
                case "QueryInventoryAsync":
                case "UnitySendConsumeAsync":
                case "sendRoleInfo":
                    Console.WriteLine("[Channel SDK stand-in] " + Channel.Id + " " + method + "(" + string.Join(", ", args) + ")");
                    return;
            }
            Java.Unhandled(ClassName, method, args);
        }

        /// <summary>Queues a callback to the receiver object; it goes on the next frame.</summary>
        static void UnitySendMessage(string method, string arg)
        {
            Console.WriteLine("[Channel SDK stand-in] -> " + Channel.Receiver + "." + method + "(" + arg + ")");
            ChannelSdkCallbacks.Queue(method, arg);
        }
    }

    /// <summary>Delivers the queued callbacks from its Update, one frame after the call.</summary>
    public class ChannelSdkCallbacks : MonoBehaviour
    {
        static readonly List<KeyValuePair<string, string>> pending = new List<KeyValuePair<string, string>>();
        static GameObject runner;

        internal static void Queue(string method, string arg)
        {
            pending.Add(new KeyValuePair<string, string>(method, arg));
            if (runner == null)
            {
                runner = new GameObject("[ChannelSdk]");
                runner.AddComponent<ChannelSdkCallbacks>();
                UnityEngine.Object.DontDestroyOnLoad(runner);
            }
        }

        void Update()
        {
            KeyValuePair<string, string>[] now = pending.ToArray();
            pending.Clear();
            foreach (KeyValuePair<string, string> call in now)
            {
                GameObject receiver = GameObject.Find(Channel.Receiver);
                if (receiver == null)
                {
                    Console.WriteLine("[Channel SDK stand-in] no GameObject " + Channel.Receiver + " for " + call.Key);
                }
                else if (call.Value == null)
                {
                    receiver.SendMessage(call.Key);
                }
                else
                {
                    receiver.SendMessage(call.Key, call.Value);
                }
            }
        }
    }
}
