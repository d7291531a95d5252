/*
 * Base MonoBehaviour for a TCP link that a subclass connects, polls and feeds with packets.
 * BeginConnect resolves the host and starts StartConnect, which waits up to 10 seconds and then
 * creates the StartReceive and StartSend enumerators. Update steps both by hand each frame while
 * Connected, and otherwise calls ReconnectServer every RECONNECT_INTERVAL seconds. Frames carry a
 * 4-byte header, holding total length and opcode, ahead of a protobuf body. Received packets pass
 * through OnPacket to PacketManager, then to any RevCallBack registered by Send. The pending send
 * queue is static, so every instance shares it.
 */
using Cryptography;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public abstract class NetManager : MonoBehaviour
{
    public static readonly float RECONNECT_INTERVAL = 5.0f;

    public enum ConnectionState
    {
        NotConnect = 0,
        Connecting = 1,
        Connected = 2,
        ConnectFailed = 3,
        ConnectIPSERVER=4
    }
    
    /// <summary>
    /// LSNetManager fills this after login with the raw SRP session key for the game server link.
    /// </summary>
    public byte[] sessionKey { get; set; }

    /// <summary>
    /// Keyed by opcode number. Send overwrites any existing entry for the same opcode, and
    /// StartReceive calls the entry after OnPacket for each arriving packet of that number. Entries
    /// are never removed here.
    /// </summary>
    public Dictionary<int, RevCallBack> revCallBackDic = new Dictionary<int, RevCallBack>();

    protected string serverHost = String.Empty;
    /// <summary>
    /// Set by getHostAddr so that the socket made in StartConnect matches the resolved address,
    /// e.g. InterNetworkV6 for an IPv6 result.
    /// </summary>
    protected AddressFamily serverAddressFamily = AddressFamily.InterNetwork;

    void OnDestroy()
    {
        Disconnect();
    }

    public NetManager()
    {

    }
    protected int reconnectCount;
    protected float reconnectInterval;

    public virtual void Update()
    {   
		// With no socket nothing runs, not even the reconnect timer, so a manager that never
		// connected, or had ClearSendOrrecvCoroutine called, stays idle.
		if (false == IsValidate())
			return;
        if (m_state == ConnectionState.Connected)
        {
            try{
              // The enumerators are stepped here, not by StartCoroutine, so any yield in
              // StartReceive or StartSend, whatever it yields, pauses only until the next frame's
              // call. Receive is stepped before send.
              m_recvCoroutine.MoveNext();
              m_sendCoroutine.MoveNext();

              if (m_sequencePacket)
              {
                  Singleton<PacketManager>.Instance.Update();
              }
            }
            catch(Exception e)
            {     
                Debug.Log("ConnectionState has some error!!!!!!!!"+e);
                // Any exception from either step drops the state to NotConnect, which sends the
                // following frames into the reconnect branch.
                m_state = ConnectionState.NotConnect;

            }
        }
        else if (m_state != ConnectionState.Connecting)
        {
            
            // Counts frame time in every state except Connected and Connecting. At 5 seconds it
            // resets and reconnects, for example after a failed 10-second connect attempt.
            reconnectInterval += Time.deltaTime;
            if (reconnectInterval >= RECONNECT_INTERVAL)
            {
                Debug.Log("ReconnectServer NetManager m_state is :"+m_state);
                reconnectInterval = 0;
                ReconnectServer();
            }
        }
    }

    bool once = true;
    protected virtual void OnPacket(Packet pak)
    {   

        // Heartbeat and notify packets are kept out of the log.
        if (pak.m_packetType != PacketOpcode.C2GS_HEARTBEAT_REQ
            && pak.m_packetType != PacketOpcode.GS2C_NOTIFY_SEND_RES)
        {
            Debug.Log("Receive Packet: " + pak.m_packetType);
        }
        // When m_sequencePacket is set, packets go into PacketManager's queue; otherwise they are
        // handled at once.
        if (m_sequencePacket)
        {
            
            Singleton<PacketManager>.Instance.ReceivePacket(pak);
         
        }
        else
        {
            Singleton<PacketManager>.Instance.HandlePacket(pak);
        }
    }




    protected IEnumerator DoConnect(NetDelegate _dele = null)
    {
        // Marks the state as Connecting before the inner coroutine starts, so Update's reconnect
        // branch stays idle while it runs. DoConnect itself finishes in the same frame.
        m_connectingTime = 0.0f;
		m_state = ConnectionState.Connecting;

		StartCoroutine(StartConnect(serverHost, serverPort, _dele));
        Debug.Log("DoConnect finished !!!");
		yield break;
    }
    

    public void BeginConnect(string host, int port, NetDelegate dele = null)
    {
        serverHost = host;
        serverPort = port;
        // May replace serverHost with a resolved address string and sets the socket family. The
        // DNS lookup runs synchronously inside this call.
        getHostAddr(host);
        // The delegate is stored even when no connect is started, replacing any earlier one.
        m_connectDoneDelegate = dele;
        Debug.Log("BeginConnect m_state is "+m_state);

        // Only NotConnect starts an attempt. In any other state the call just updates the host,
        // port and delegate used by the next ReconnectServer.
        if (m_state == ConnectionState.NotConnect)
        {
			StartCoroutine(DoConnect(delegate(ConnectionState state)
                {
                    ConnectedDoneProc(state);
                }));
        }
        // 消息正在异步连接
        // Connecting
    }

    /// <summary>
    /// Will not promise have more than one reconnecting proc to be the coroutine
    /// </summary>
    protected virtual void ReconnectServer()
    {
        // 上行处理
        // 将当前状态置为'正在联系'
        m_state = ConnectionState.Connecting;
        // The state was set to Connecting first, so Update does not call this again while the
        // attempt runs. The attempt reuses the last host and port and reports through
        // ReconnectDoneProc, not m_connectDoneDelegate.
        Singleton<Globals>.Instance.PopupNetworkProblemDlg("6");
        StartCoroutine(DoConnect(ReconnectDoneProc));
    }


    protected void ConnectedDoneProc(ConnectionState state)
    {
		// When it is login socket, and this socket is asynchronous
		if (m_connectDoneDelegate != null)
		{
			// The delegate is kept after a failure and cleared after success, so one caller's
			// callback fires at most once with Connected.
			m_connectDoneDelegate(state);
			if (state == ConnectionState.Connected)
			{
				m_connectDoneDelegate = null;
			}
		}
    }
    
    /// <summary>
    /// Empty here; a subclass can override it to react to reconnect results.
    /// </summary>
    protected virtual void ReconnectDoneProc(ConnectionState state) {
    }
    public void Disconnect()
    {
        // Besides closing the socket, this resets isEncryptProtol and packetCrypt, so a later
        // connection starts without them.
        Close();
        m_state = ConnectionState.NotConnect;

        isEncryptProtol = false;
        packetCrypt = null;
    }

    
    // 发送消息
    public void Send(Packet pak, RevCallBack callBack = null)
    {
        // Only queues the packet; StartSend writes it later, on a frame where this instance is
        // Connected.
        SendPacket(pak);
        if (m_sequencePacket)
        {
            Singleton<PacketManager>.Instance.RequestPacket(pak);
        }
        if (callBack != null)
        {
            // Registered under the request's opcode number and matched against an incoming
            // packet's m_packetType in StartReceive.
            revCallBackDic[(int)pak.m_packetType] = callBack;
        }
    }

    
    public ConnectionState State
    {
        get
        {
            return m_state;
        }
    }


    public bool Connected
    {
        get
        {
            return m_state == ConnectionState.Connected;
        }
    }

    //添加关闭资源的处理（主要在于重新启动时，GD通道的关闭，之前GD未关闭）
    public void Close()
    {
        Debug.Log("NetManager::Close!!!!!!!!!!!!!");
        try
        {
            if (m_socket != null)
            {
                // Shutdown comes before Close, and any exception is only logged. m_socket is
                // nulled either way, which makes IsValidate false.
                m_socket.Shutdown(SocketShutdown.Both);
                m_socket.Close();
            }
        }
        catch (Exception e)
        {
            Debug.LogError("m_socket.Shutdown Exception:" + e.Message);
        }
        m_socket = null;
    }

	
	private void OnEndConnect(IAsyncResult ar)
	{
		try
		{
			if (m_socket != null)
			{
				// Completes the asynchronous connect. StartConnect watches m_socket.Connected
				// rather than waiting on this callback.
				m_socket.EndConnect(ar);
			}
		}
		catch (Exception e)
		{
			// A refused connection: StartConnect sees the socket unconnected and reports ConnectFailed.
			Debug.LogWarning("m_socket.EndConnect Exception:" + e.Message);
		}
	}

    #region Socket and Network Stream
    protected System.Net.Sockets.Socket m_socket;

    /// <summary>
    /// Starts as NotConnect, the enum's zero value.
    /// </summary>
    protected ConnectionState m_state;

    protected IEnumerator m_sendCoroutine;

    protected IEnumerator m_recvCoroutine;
    protected int serverPort;

    /// <summary>
    /// Switches OnPacket and Send between PacketManager's sequenced path and direct handling;
    /// nothing in this class sets it.
    /// </summary>
    protected bool m_sequencePacket;
    #endregion

    #region Connection 连接主服务器
    private float m_connectingTime;
    protected NetDelegate m_connectDoneDelegate;
     public IEnumerator StartConnect(string host, int port, NetDelegate del)
    {
         Debug.Log("StartConnect state is step is 1 !!!!!!!!!!!");
        #region Create Socket and set low delay
	    try
		{
			// Uses the address family that getHostAddr chose. A failure leaves m_socket null and
			// reports ConnectFailed at once.
			m_socket = new Socket(serverAddressFamily,SocketType.Stream,ProtocolType.Tcp);
		}
		catch (Exception e)
		{
			Debug.LogError("new Socket Exception:" + e.Message);
		}
		
		if (null == m_socket)
		{
			m_state = ConnectionState.ConnectFailed;
			Debug.Log("null == m_socket GSNetManager.ConnectionState.ConnectFailed");
			if (del != null)
			{
				del(m_state);
			}
			yield break;
		}
		
        Debug.Log("StartConnect state is step is 2 !!!!!!!!!!!");
        // NoDelay turns off Nagle batching so small frames go out at once. Linger off makes Close
        // return without waiting for unsent data.
        m_socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
        m_socket.LingerState = new LingerOption(false, 0);
        #endregion

        Debug.Log("StartConnect state is step is 3 !!!!!!!!!!!");
        IAsyncResult ar = null;
		
		try
		{
			// host is serverHost as passed by DoConnect, possibly already a resolved address
			// string.
			ar = m_socket.BeginConnect(host, port,OnEndConnect,null);
		}
		catch (Exception e)
		{
			Debug.LogError("m_socket.BeginConnect Exception:" + e.Message);
		}
		
			Debug.Log("StartConnect state is step is 4 !!!!!!!!!!!");
        m_connectingTime = 0;		
        // Waits up to 10 seconds of frame time, about 200 frames at 0.05 s per frame. If
        // BeginConnect threw, the loop still runs until the timeout.
        while (false == m_socket.Connected && m_connectingTime < 10.0f) 
        {
            m_connectingTime += Time.deltaTime;
            m_state = ConnectionState.Connecting;
            yield return 0;
        }

        Debug.Log("StartConnect state is step is 5 !!!!!!!!!!!");
        Debug.Log("m_socket.Connected state is " + m_socket.Connected);
        if (m_socket != null && m_socket.Connected)
        {
            #region  If Connected, not speceifed the timeout
            m_state = ConnectionState.Connected;
            m_sendCoroutine = StartSend();
            m_recvCoroutine = StartReceive();
            #endregion
        }
		else
		{
			m_state = ConnectionState.ConnectFailed;
		}

        // The result is reported one second later through del; on the BeginConnect path, del
        // forwards to ConnectedDoneProc.
        if (del != null)
        {
            yield return new WaitForSeconds(1);
            del(m_state);
        }
        yield break;
    }
    
    #endregion

    #region Thread Receive Loop
    public IEnumerator StartReceive()
    {
        // Spins until a socket exists.
        while (null == m_socket)
        {
            yield return 0;
        }

        // 包头4字节
        byte[] header = new byte[4];
        
		int tProcessedPacket = 0;
        while (true) {
		
            // Poll with a 1-microsecond timeout returns at once when nothing is readable, so the
            // frame is not held up.
            if (null != m_socket && m_socket.Connected && m_socket.Poll(1,SelectMode.SelectRead)) {
                if (ForceReadByte(header, header.Length)) {
                    // OnDecrypt sees only the 4-byte header. The first two bytes give the frame
                    // length low byte first, header included, and the next two give the opcode;
                    // bytes 10 00 2A 00 mean a 12-byte body with opcode 0x2A.
                    OnDecrypt(header);

                    // 解析包头
                    int packLen
                        = (header[0] + (header[1] << 8)) - 4;
                    PacketOpcode opCode
                        = (PacketOpcode)(header[2] + (header[3] << 8));

                    // A header length below 4 makes packLen negative, and this allocation throws.
                    // The exception leaves the enumerator and is caught in Update, which sets
                    // NotConnect.
                    byte[] datas = new byte[packLen];
                    if (ForceReadByte(datas, packLen)) {
                        // 解码  datas  -> Packet
                        Packet packet = Packet.Parse(opCode, new MemoryStream(datas));
                        // Packet.Parse fails somehow
                        if (null != packet) {
                            OnPacket(packet);

                            // Handle revCallBackDic
                            RevCallBack revCallBack;
                            // Callbacks run after OnPacket, for the same packet.
                            if (revCallBackDic.TryGetValue((int)packet.m_packetType, out revCallBack))
                            {
                                revCallBack();
                            }
                        } else {
                            Debug.LogError("Unhandler Opcode:0x" + ((int)opCode).ToString("X4"));
                        }
                    }
                }

				// Counts every readable poll, whether or not the read succeeded. After six, the
				// loop yields, so one step handles at most six frames.
				++tProcessedPacket;
				if (tProcessedPacket > 5)
				{
					tProcessedPacket = 0;
					yield return null;
				}
            } else {
				tProcessedPacket = 0;
                yield return null;
            }
        }
    }

    /// <summary>
    /// Blocks on Receive until len bytes arrive, with at most 1024 calls. A len of 0 returns true
    /// at once and a negative len returns false. If the budget runs out short, the socket is
    /// closed; any exception returns false.
    /// </summary>
    private bool ForceReadByte(byte[] bytes, int len) {
        int processed = 0;
        int ttl_read = 1024;
        try {
            if (len < 0) {
                Debug.LogWarning("ForceReadByte len < 0 Close this socket!");
                return false;
            }
            while (processed < len && m_socket.Connected && ttl_read-- > 0) {
                processed += m_socket.Receive(bytes, processed, len - processed, 0);
            }
            if (ttl_read <= 0 && processed < len) {
                m_socket.Close();
                Debug.LogWarning("ForceReadByte 1024 Close this socket! Current Length need read<"
                    + len
                    + "> has been read<"
                    + processed
                    + ">");
            }
            return (processed == len);
        } catch {
            return false;
        }
    }

    #endregion

    #region Thread Sending Loop
    public IEnumerator StartSend()
    {
        // One stream is reused for every packet, and SetLength(0) empties it before each one.
        System.IO.MemoryStream ms = new System.IO.MemoryStream();

        while (true)
        {
            // Waits whenever this instance is not Connected or the shared queue is empty.
            while (false == Connected || m_pendingSendQueue.Count == 0)
            {
                yield return new WaitForSeconds(0.5f);
            }
            // Takes the oldest packet, or a reconnect packet that SendPacket put at the front.
            Packet pak = m_pendingSendQueue[0];
            m_pendingSendQueue.RemoveAt(0);

            ms.SetLength(0);
            Type serializeType = Singleton<PacketManager>.Instance.GetSerializerType(pak.m_object);
            if (null != serializeType)
            {
                TypeModel serializer = Activator.CreateInstance(serializeType) as TypeModel;
                if (null != serializer)
                {
                    serializer.Serialize(ms, pak.m_object);
                }
            }
            else
            {
                // With no serializer type the body stays empty; after one yield, a header-only
                // frame is still sent.
                yield return 0;
            }
            // The frame size is the body length plus 4, as a short: a 20-byte body gives 24,
            // written to bytes 0 and 1, with the opcode in bytes 2 and 3.
            short size = (short)ms.Length;
            size += 4;
            byte[] protobuf = new byte[size];

            // 封包头的长度
            byte[] headBytes = TypeConvertUtil.shortToBytes(size, true);
            protobuf[0] = headBytes[0];
            protobuf[1] = headBytes[1];

            // 封包头的opCode
            short opcode = (short)pak.m_packetType;
            byte[] bytes = TypeConvertUtil.shortToBytes(opcode, true);
            protobuf[2] = bytes[0];
            protobuf[3] = bytes[1];

            // OnEncrypt runs before the body is copied in at offset 4, so only its changes to the
            // header bytes reach the socket.
            OnEncrypt(protobuf);

            ms.Position = 0;
            ms.Read(protobuf, 4, (int)ms.Length);

            m_socket.Send(protobuf);
            
            if (pak.m_packetType == PacketOpcode.C2GS_RECONNECT_REQ) {
                // 断线重连之后等待N秒钟发包，防止服务器来不及释放资源并做出发送心跳响应，导致马上断线的问题
                yield return new WaitForSeconds(1.5f);
            }
        }
    }
    #endregion

    #region Packet Handling
    // 缓存待发送消息
     static List<Packet> m_pendingSendQueue = new List<Packet>();

    /// <summary>
    /// Opcodes listed in ShowHideRadarOpcode show the waiting indicator. C2GS_RECONNECT_REQ goes to
    /// the front of the shared queue, and every other packet goes to the back.
    /// </summary>
    public void SendPacket(Packet pak)
    {
        if (Array.IndexOf(PacketManager.ShowHideRadarOpcode, (int)pak.m_packetType) != -1)
        {
            UIWindowMgr.showWaiting();
        }

        // 断线重连登录服务器是最优先消息
        if (pak.m_packetType == PacketOpcode.C2GS_RECONNECT_REQ) {
            m_pendingSendQueue.Insert(0, pak);
        } else {
            m_pendingSendQueue.Add(pak);
        }
    }

    #endregion

    /// <summary>
    /// True whenever a socket reference exists, connected or not.
    /// </summary>
    public bool IsValidate()
    {
        return (m_socket != null);
    }

    /// <summary>
    /// Only logs and calls ReconnectServer, and only when a socket exists; the pending queue is
    /// left as it is.
    /// </summary>
    public void clearPendingQueueAndReconnect()
    {
        if (m_socket != null)
        {
            Debug.Log("m_socket.Connected"+m_socket.Connected);
            Debug.Log("before reconnect the mState is "+m_state);
            Debug.Log("before reconnect the Available is "+m_socket.Available);
            ReconnectServer();
        }
    }

    public void clearPendingQueue()
    {
        // Empties the queue that every manager shares.
        if (m_pendingSendQueue != null)
        {
            m_pendingSendQueue.Clear();
        }
    }

    public void ClearSendOrrecvCoroutine()
    {
        // Drops the reference without closing the socket. Update then returns early, so the send
        // and receive enumerators stop being stepped.
        m_socket = null;
    }


    #region Encrypt and Decrypt

    protected PacketCrypt packetCrypt;

    [HideInInspector]
    public bool isEncryptProtol = false; //true encrypt, false not encryp

    /// <summary>
    /// Called by StartSend with the whole frame buffer, and by StartReceive with the 4-byte header
    /// only.
    /// </summary>
    public abstract void OnEncrypt(byte[] data);

    public abstract void OnDecrypt(byte[] data);


    #endregion


    /// <summary>
    /// Resolves the host and takes its first address,
    /// updating serverHost and serverAddressFamily correspondingly
    /// </summary>
    /// <param name="host"></param>
    private void getHostAddr(string host)
    {
        serverHost = host;
        serverAddressFamily = AddressFamily.InterNetwork;

        try
        {
            IPAddress[] hostAddrs = Dns.GetHostAddresses(host);

            // Takes the first returned address whose string form is not empty, along with its
            // family. On a DNS failure, the host name and InterNetwork are kept.
            for (int i = 0, length = hostAddrs.Length; i < length; i++)
            {
                if (!String.IsNullOrEmpty(hostAddrs[i].ToString()))
                {
                    serverHost = hostAddrs[i].ToString();
                    serverAddressFamily = hostAddrs[i].AddressFamily;
                    return;
                }
            }
        }
        catch (Exception)
        {
        }

        // Reached only when no address was taken, so it logs the unresolved host.
        Debug.Log("serverHost = " + serverHost);
    }

    /// <summary>
    /// When received a packet all the delegates which is added on the presentation layers have to obey.
    /// </summary>
    public delegate void RevCallBack();

    /// <summary>
    /// Net delegate for connection successfully or failed
    /// </summary>
    public delegate void NetDelegate(ConnectionState state);
}
