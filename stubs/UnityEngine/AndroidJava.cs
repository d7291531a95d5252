/*
 * Stand-in for Unity's Java bridge (UnityEngine.AndroidJavaClass / AndroidJavaObject), written
 * from the game's calls; not Unity's code. There is no Java VM: com.unity3d.player.UnityPlayer's
 * currentActivity is the channel-SDK stand-in (stubs/ChannelSdk); any other Java field or call is
 * logged and does nothing.
 */
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        readonly string className;
        readonly ChannelSdk.JavaObject java;

        internal AndroidJavaObject(string className, ChannelSdk.JavaObject java)
        {
            this.className = className;
            this.java = java;
        }

        /// <summary>Calls a Java method by name; the arguments go as they are.</summary>
        public void Call(string methodName, params object[] args)
        {
            if (java != null)
            {
                java.Call(methodName, args);
            }
            else
            {
                ChannelSdk.Java.Unhandled(className, methodName, args);
            }
        }

        public T GetStatic<T>(string fieldName)
        {
            object value = ChannelSdk.Java.GetStatic(className, fieldName);
            if (value is ChannelSdk.JavaObject && typeof(T).IsAssignableFrom(typeof(AndroidJavaObject)))
            {
                ChannelSdk.JavaObject o = (ChannelSdk.JavaObject)value;
                return (T)(object)new AndroidJavaObject(o.ClassName, o);
            }
            return value is T ? (T)value : default(T);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, null)
        {
        }
    }
}
