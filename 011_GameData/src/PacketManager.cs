using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ProtoBuf.Meta;

/// <summary>
/// Routes packets between the sockets and NetReceiver. Each NetReceiver method marked
/// [PacketHandler(opcode, responseType)] handles that opcode; the body of an incoming packet is
/// read as the handler's response type by the generated serializer model (MySerialize1…11) whose
/// known types list it. The game server's packets are queued (ReceivePacket) and handled in
/// Update, once per frame; the login server's are handled at once (HandlePacket).
/// </summary>
public class PacketManager : Singleton<PacketManager>
{
    /// <summary>
    /// Requests that show the waiting spinner when sent (NetManager.SendPacket); it is hidden when
    /// their reply is handled. The screens show and hide it themselves, so no opcode is listed.
    /// </summary>
    public static int[] ShowHideRadarOpcode = new int[0];

    class Handler
    {
        public MethodInfo Method;
        public Type ResponseType;
    }

    private Dictionary<int, List<Handler>> handlers_;
    private List<TypeModel> models_;
    private readonly Dictionary<Type, TypeModel> modelOfType_ = new Dictionary<Type, TypeModel>();
    private readonly Queue<Packet> received_ = new Queue<Packet>();
    private readonly HashSet<int> pendingRadar_ = new HashSet<int>();

    private Dictionary<int, List<Handler>> Handlers
    {
        get
        {
            if (handlers_ == null)
            {
                handlers_ = new Dictionary<int, List<Handler>>();
                foreach (MethodInfo m in typeof(NetReceiver).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    foreach (PacketHandlerAttribute attr in m.GetCustomAttributes(typeof(PacketHandlerAttribute), false))
                    {
                        List<Handler> list;
                        if (!handlers_.TryGetValue((int)attr.Opcode, out list))
                        {
                            list = new List<Handler>();
                            handlers_.Add((int)attr.Opcode, list);
                        }
                        list.Add(new Handler { Method = m, ResponseType = attr.ResponseType });
                    }
                }
            }
            return handlers_;
        }
    }

    private TypeModel ModelOf(Type type)
    {
        TypeModel model;
        if (modelOfType_.TryGetValue(type, out model))
        {
            return model;
        }
        if (models_ == null)
        {
            models_ = new List<TypeModel>();
            foreach (Type t in typeof(PacketManager).Assembly.GetTypes())
            {
                if (!t.IsAbstract && typeof(TypeModel).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                {
                    models_.Add((TypeModel)Activator.CreateInstance(t));
                }
            }
            models_.Sort((a, b) => string.CompareOrdinal(a.GetType().FullName, b.GetType().FullName));
        }
        foreach (TypeModel m in models_)
        {
            if (m.IsDefined(type))
            {
                model = m;
                break;
            }
        }
        modelOfType_[type] = model;
        return model;
    }

    /// <summary>
    /// The serializer model type that writes this message, or null when none lists it.
    /// </summary>
    public Type GetSerializerType(object message)
    {
        if (message == null)
        {
            return null;
        }
        TypeModel model = ModelOf(message.GetType());
        return model == null ? null : model.GetType();
    }

    /// <summary>
    /// Reads a packet body as the response type that the opcode's handler registers. Returns null
    /// when no handler or no serializer knows the opcode.
    /// </summary>
    public Packet HandlePacketStream(PacketOpcode opcode, Stream stream)
    {
        List<Handler> list;
        if (!Handlers.TryGetValue((int)opcode, out list))
        {
            return null;
        }
        Type responseType = list[0].ResponseType;
        TypeModel model = ModelOf(responseType);
        if (model == null)
        {
            Debug.LogError("No serializer lists " + responseType.FullName + " (opcode 0x" + ((int)opcode).ToString("X4") + ")");
            return null;
        }
        object body = model.Deserialize(stream, null, responseType);
        return new Packet(opcode, body);
    }

    /// <summary>
    /// Calls the handlers of the packet's opcode whose response type matches its body.
    /// </summary>
    public void HandlePacket(Packet pak)
    {
        if (pendingRadar_.Remove((int)pak.m_packetType))
        {
            UIWindowMgr.hideWaiting();
        }
        List<Handler> list;
        if (!Handlers.TryGetValue((int)pak.m_packetType, out list))
        {
            Debug.LogWarning("No handler for opcode 0x" + ((int)pak.m_packetType).ToString("X4"));
            return;
        }
        foreach (Handler h in list)
        {
            if (pak.m_object != null && !h.ResponseType.IsInstanceOfType(pak.m_object))
            {
                continue;
            }
            try
            {
                h.Method.Invoke(NetReceiver.Instance, new object[] { pak });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError("Handler " + h.Method.Name + " failed: " + e.InnerException);
            }
        }
    }

    public void ReceivePacket(Packet pak)
    {
        received_.Enqueue(pak);
    }

    /// <summary>
    /// Remembers a sent request that showed the spinner until its reply (same opcode) is handled.
    /// </summary>
    public void RequestPacket(Packet pak)
    {
        if (Array.IndexOf(ShowHideRadarOpcode, (int)pak.m_packetType) != -1)
        {
            pendingRadar_.Add((int)pak.m_packetType);
        }
    }

    public void Update()
    {
        while (received_.Count > 0)
        {
            HandlePacket(received_.Dequeue());
        }
    }
}
