/// <summary>
/// One shared instance per type, made on first use. A class that derives from Singleton of itself
/// (Globals, NetReceiver, NetSender…) is reached both as T.Instance and as Singleton&lt;T&gt;.Instance:
/// the two name the same object.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T instance_;

    public static T Instance
    {
        get
        {
            if (instance_ == null)
            {
                instance_ = new T();
            }
            return instance_;
        }
    }
}
