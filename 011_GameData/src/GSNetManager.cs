/*
 * Manages the game-server connection on top of NetManager: heartbeats, reconnection and packet
 * encryption. Each Update, once the socket is connected and HasEnterGS is set, a timer sends a
 * heartbeat about every HB_SEND_INTERVAL seconds; ReceiveHeartBeat zeroes the unanswered count,
 * and too many unanswered beats trigger ReconnectServer. ReconnectServer drops the entered flag
 * and the packet cipher, so StartCrypt must run again before heartbeats and encryption resume.
 * ReconnectDoneProc asks the game server to resume with the player ID on success and retries on
 * failure.
 */
using UnityEngine;

/// <summary>
/// G s net manager. 游戏服务器相关的网络通讯管理类
/// </summary>
public class GSNetManager : NetManager
{

	//======================================================
	public static readonly int RECONNECT_FAIL_LIMIT = 1;      //  自动重连次数

	public static readonly int HB_SEND_FAIL_LIMIT = 1;      //  心跳超时次数限制 

	public static readonly float HB_SEND_INTERVAL = 10f;    //心跳间隔

	public static readonly float HB_C2GS_OVER_TIME = 10f;     // c2gs 请求超出的时限

	private long hbSendTime;
	private long hbReceiveTime;
	private float hbIntervalTimer;
	private int hbSendCount;
	private float hbConnectTimer;

	//当进入游戏才加载解密方法
	public bool HasEnterGS { get; set; }

	/// <summary>
	/// Initializes a new instance of the <see cref="GSNetManager"/> class.
	/// </summary>
	public GSNetManager()
	{
		m_state = ConnectionState.NotConnect;
		m_sequencePacket=true;

		reconnectCount = 0;
		reconnectInterval = 0.0f;

		hbSendTime = 0;
		hbReceiveTime = 0;
		hbIntervalTimer = 0;
		hbSendCount = 0;
		hbConnectTimer = 0;
		HasEnterGS = false;
		isEncryptProtol = false;
	}

	/// <summary>
	/// Requests the heart beat.
	/// </summary>
	public void RequestHeartBeat()
	{
		// With a limit of 1, two beats go out unanswered (count 1, then 2) and the third tick,
		// about 30 seconds in, reconnects instead; a ReceiveHeartBeat in between starts the count
		// over.
		if (hbSendCount > HB_SEND_FAIL_LIMIT)
		{
			ReconnectServer();

			Debug.Log("[HeartBeat:]The net connect is lost. will try reconnect the net.");

		}
		else
		{
			hbSendCount++;
			NetSender.Instance.RequestHeartBeat();

		}
	}

	/// <summary>
	/// Receives the heart beat.
	/// </summary>
	public void ReceiveHeartBeat()
	{
		hbSendCount = 0;
	}

	/// <summary>
	/// Reconnects the server.
	/// </summary>
	protected override void ReconnectServer()
	{
		base.ReconnectServer();

		// Clearing HasEnterGS stops heartbeats, and nulling packetCrypt makes StartCrypt build a
		// fresh one from the current sessionKey.
		hbSendCount = 0;
		HasEnterGS = false;
		isEncryptProtol = false;
		packetCrypt = null;

		string wText = Singleton<Globals>.Instance.MDataTableManager.GetWordText(1013);

		if(Singleton<Globals>.Instance.MGUIManager)
		{
			Singleton<Globals>.Instance.MTeachManager.ClearCacheTeachDataDic();
		}
	
	}

	protected override void ReconnectDoneProc(NetManager.ConnectionState state)
	{
Debug.Log("GSNetManager ReconnectDoneProc");

		if(NetManager.ConnectionState.Connected == state)
		{
			// Success resets the retry count before asking the game server to resume the session
			// for the stored player ID.
			reconnectCount = 0;
			
			long sid = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID;//密钥使用,账号ID

			NetSender.Instance.RequestReConnectGameServer(sid);
			Debug.Log("[Reconnect:]Try reconnect game server is successful.");
		}
		else if(NetManager.ConnectionState.ConnectFailed == state || NetManager.ConnectionState.NotConnect == state)
		{
Debug.Log("GSNetManager ReconnectDoneProc state is failed :"+state);
			// Failure counts the attempt and starts another reconnect at once.
			reconnectCount++;
			ReconnectServer();

			Debug.Log("[Reconnect:]The connect request is failed.");
		}
		
		Debug.Log("[Reconnect:]Try reconnect game server count is " + reconnectCount);
	}




    public void printKey(byte []ar)
    {
        string s = string.Empty;
        for (int i = 0; i < ar.Length; i++)
        {
            // Logs the bytes as lowercase hex, two digits each; for example 0x0A, 0xFF gives 0aff.
            s += ar[i].ToString("x2");
        }
Debug.Log(s);
    }

    public void StartCrypt()
    {
        HasEnterGS = true;
        isEncryptProtol = true;
        if (packetCrypt == null)
        {
            packetCrypt = new Cryptography.PacketCrypt(sessionKey);
        }
    }

	public override void OnEncrypt (byte[] data)
	{
        // Skipped until StartCrypt enables encryption; StartCrypt sets the flag and creates
        // packetCrypt together, and ReconnectServer clears both together.
        if (!isEncryptProtol) return;

        packetCrypt.Encrypt(data, 0, 4);
	}

	public override void OnDecrypt (byte[] data)
	{
        if (!isEncryptProtol) return;
        packetCrypt.Decrypt(data, 0, 4);
	}
	
	/// <summary>
	/// Update this instance. 每帧更新
	/// </summary>
	public override void Update()
	{
		base.Update();

		if (m_socket != null && m_state == ConnectionState.Connected && HasEnterGS)
		{
			// The timer grows by frame time and resets when it reaches the interval, so beats go
			// out about every 10 seconds, only while connected and inside the game server.
			if(hbIntervalTimer >= HB_SEND_INTERVAL)
			{
				hbIntervalTimer = 0;
				RequestHeartBeat();
			}
			else
			{
				hbIntervalTimer += Time.deltaTime;
			}


		}
	}

}
