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
    /// their reply is handled. Listed: those whose senders show it and whose handlers leave it up
    /// on some branch (a refusal, or a success that hides nothing).
    /// </summary>
    public static int[] ShowHideRadarOpcode = new int[]
    {
        (int)PacketOpcode.SHOP_GET_GOODS_REQ, (int)PacketOpcode.SHOP_BUY_REQ, (int)PacketOpcode.C2GS_CODE_REDEEM_REQ,
        (int)PacketOpcode.C2GS_UPDATE_ROLE_GIRL_NAME_REQ, (int)PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, (int)PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ,
        (int)PacketOpcode.C2GS_JOB_BEGIN_REQ, (int)PacketOpcode.C2GS_GET_BUILD_JOB_LIST_REQ, (int)PacketOpcode.C2GS_JOB_INVITE_LIST_REQ,
        (int)PacketOpcode.C2GS_SUBJECT_STUDY_REQ, (int)PacketOpcode.C2GS_GIRL_DATING_LIST_REQ, (int)PacketOpcode.GET_GIRLDATING_SPEND_REQ,
        (int)PacketOpcode.GIRLDATING_SPEND_REQ, (int)PacketOpcode.PACKET_ITEM_GIVE_GIRL_REQ, (int)PacketOpcode.C2GS_WARSHIP_EQUIPMENTS_REQ,
        (int)PacketOpcode.ROOM_INVITEORCHANGEGIRL_REQ, (int)PacketOpcode.MODELROUND_LIST_REQ, (int)PacketOpcode.MODELROUND_PHOTOGRAPH_REQ,
        (int)PacketOpcode.MODEL_THEME_RANKING_REQ, (int)PacketOpcode.ACTIVICY_SPA_REQ, (int)PacketOpcode.ACTIVICY_SPA_BUY_REQ,
        (int)PacketOpcode.FLOWER_SHOP_INFO_REQ, (int)PacketOpcode.CHEST_GET_LIST_REQ, (int)PacketOpcode.CHEST_OPEN_REQ,
        (int)PacketOpcode.ARENA_MAGIC_RANKING_INFO_REQ, (int)PacketOpcode.ARENA_MAGIC_BATTLE_REQ, (int)PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ,
        (int)PacketOpcode.C2GS_ARENA_TOWER_BASEINFO_RES, (int)PacketOpcode.C2GS_Tower_BaseInfo_Req, (int)PacketOpcode.BATTLE_LEVEL_MAP_REQ,
        (int)PacketOpcode.BATTLE_RESULT_REQ, (int)PacketOpcode.BATTLE_SWEEP_REQ, (int)PacketOpcode.C2GS_TASK_ACCEPT_REQ,
        (int)PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, (int)PacketOpcode.PLAYER_COMPANY_INFO_REQ, (int)PacketOpcode.C2GS_Nearby_Friend_List_Req,
        (int)PacketOpcode.FRIEND_ADDMESSAGE_LIST_REQ, (int)PacketOpcode.C2GS_GET_EMAIL_ATTACHMENT_REQ, (int)PacketOpcode.C2GS_GOTSHOW_REQ,
        (int)PacketOpcode.C2GS_AUDITIONS_JOIN_REQ, (int)PacketOpcode.C2GS_ROUND_RECORD_REQ, (int)PacketOpcode.C2GS_Beauty_Second_Vote_Req,
        (int)PacketOpcode.C2GS_Beauty_Enter_BillBoard_Info_Req, (int)PacketOpcode.C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ, (int)PacketOpcode.C2GS_BEAUTY_THIRD_VOTE_REQ,
        (int)PacketOpcode.C2GS_BEAUTY_SECOND_SEE_RANK_REQ, (int)PacketOpcode.C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ,
    };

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
