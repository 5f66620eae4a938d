/*
 * Central singleton that starts the client's managers, binds them into Lua, and owns the login and
 * socket lifecycle. A typical flow starts with DownloadServerList filling ServerList.
 * GetServerInfo or GetHttpConnectIP then picks _curServerData, CurZoneId picks a zone from it,
 * QuickLogin fetches a UserTokenInfo over HTTP, and LoginGameServer opens the socket to that zone.
 * Socket failures go through OnSocketError, which counts attempts in _reConnectCount and either
 * reconnects or falls back to OnLoginOut. Results reach callers through a NetEventHandler given a
 * SocketException whose code marks the outcome, or through LuaBridge calls by function name. It
 * also sums fight-related config data into one uint checksum and tears everything down in
 * OnTerminate.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using XGameEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Text;
using LitJson;
using LuaInterface;
using DG.Tweening;

using PBLogin;
using PBCommon;
using PBCommand;
using PBShip;
using PBPlane;
using PBUser;
using PBMap;
using PBFight;
using PBGuild;
using PBTask;
using PBBootTask;
using PBRandomEvent;

using UnityEngine.UI;
/// <summary>
/// Lives across scenes through UnityAllSceneSingleton. OnInit creates the other managers,
/// FixedUpdate drives message dispatch, and OnTerminate terminates them again.
/// </summary>
public class GameManager: UnityAllSceneSingleton<GameManager>//MonoBehaviour, IInit, ITerminable
{
	/// <summary>
	/// Created in BindLuaInfo and destroyed in OnTerminate, so it is null before OnInit runs.
	/// </summary>
	public LuaScriptMgr LuaMgr;
    /// <summary>
    /// Built once in OnInit; every network call in this class reaches it through the NetConnector
    /// property.
    /// </summary>
    private NetConnector   _NetConnetor;

    /// <summary>
    /// Set only by startSdkLogin and never cleared here.
    /// </summary>
    public static bool isSdkLogin = false;
    public static string sdkuserName = null;
    //pt_type 标记账号密码登陆类型 lol 或者 wechat
    public static  string pt_type = null;

	
    /// <summary>
    /// Counts consecutive reconnect attempts. Zero means no reconnect is underway, and
    /// ConstTable.MaxReConnectCount is the point where OnSocketError gives up.
    /// </summary>
    private uint         _reConnectCount = 0;
    /// <summary>
    /// Shared by RequestQuickLogin and TimeOut. TimeOut disposes it and sets it to null, and
    /// RequestQuickLogin skips all reporting when it finds null, so the handler is called once per
    /// request.
    /// </summary>
    private WWW          _wwwLogin = null;


    /// <summary>
    /// Assigned by RegistCommandHandler; CalcFightHash reads its attack_info, so it must be set
    /// before a hash is taken.
    /// </summary>
    public MapCommonHandler     MapHandler = null;
	public FightCommonHandler   FightHandler = null;
	
    private bool    _GameDataOk = false;

    /// <summary>
    /// Holds the running Ping coroutine so StartPing starts at most one and StopPing can stop it.
    /// </summary>
    private Coroutine _pingCorountine = null;

    //当前的Zone信息
    private ZoneInfo _curZoneInfo = null;
    /// <summary>
    /// Zone id chosen through CurZoneId; _curZoneInfo is the matching ZoneInfo, looked up in
    /// _curServerData.
    /// </summary>
    private int _curzoneId = 0;
    /// <summary>
    /// Written as a side effect by GetServerInfo, GetLastServerInfo and GetHttpConnectIP, and read
    /// by GetZoneInfo, so the server must be chosen before the zone.
    /// </summary>
    private ServerData _curServerData;
    private ServerInfo    _ServerList = null;
    private UserTokenInfo _UserTokenInfo = null;

    public bool ShowError = false;
    public bool FilterTest = false; 
    public bool ChangeTeam = false;
    public int  currectEnemyMap = -1;
    public static string channelYisdk = "";
    public static string channelName = "";
    public static string platform = "";
    public static string sdkToken = "";
    public bool     _GameStarted = false;
    private GameState _GameState = GameState.GameInit;

	private bool _isAppFirstRun = false; //apk是否第一次运行

	/// <summary>
	/// Set by CopyFileFromWWWToWritable: ErrorDownload for any failed download or write, WriteError
	/// only when writing the file failed.
	/// </summary>
	public bool ErrorDownload  = false;
	public bool WriteError = false;

    public bool PathSaved { get; set; }

    /// <summary>
    /// Sends through the connector when one exists, then always runs OnSend, so any extra upload
    /// OnSend triggers goes out after the original message.
    /// </summary>
    public static void SendCommand(object obj ,bool self = false)
    {
        if(GameManager.Instance.NetConnector != null)
        {
            GameManager.Instance.NetConnector.Send(obj, self);
        }

        GameManager.Instance.OnSend(obj);
    }

    //登录游戏
    public void getUserName(string userName)
    {
        // Expects at least four '#'-separated fields; "name#tok#lol#x" gives sdkuserName "name",
        // sdkToken "tok", pt_type "lol" and platform "x". With fewer fields the indexing throws
        // IndexOutOfRangeException, and the later fields keep their old values.
        string[] infoList=userName.Split('#');

        sdkuserName = infoList[0];
        sdkToken = infoList[1];
        pt_type = infoList [2];
        platform = infoList [3];
    }

    public void setYisdkChannel(string type)
    {
        channelYisdk = type;
    }

    public string getYisdkChannerl()
    {
        return channelYisdk;

    }

    // 获取SDK的用户信息
    public void setSdkUserInfo(string userInfo)
    {
        string[] infoList=userInfo.Split('#');
    }

    // 平台充值成功接口
    public void RefreshUiOfsdk(string identifier)
    {
        // Passes the identifier straight to the Lua function PaySuccessCallback.
        LuaBridge.Invoke("PaySuccessCallback" , identifier);
    }

    public bool IsReConnect
    { 
        // True from the first failed connection until ResetConnectCount; DontReconnect also makes
        // it true.
        get { return _reConnectCount != 0; }
    }

    public void ResetConnectCount()
    {
        _reConnectCount = 0;
    }

    public void DontReconnect()
    {
        // Setting the count to the limit makes the next OnSocketError fail its count check and go
        // straight to OnLoginOut.
        _reConnectCount = ConstTable.MaxReConnectCount;
    }

    public NetConnector NetConnector
    { 
        get { return _NetConnetor; }
    }

    private uint hashStr(string sep)
    {
        const uint FNV_32_PRIME = 16777619U;

        // Multiply-and-add over the string's UTF-16 code units, wrapping modulo 2^32 in the
        // default unchecked context. "ab" gives 0*16777619+97 = 97, then 97*16777619+98 =
        // 1627429141, and an empty string gives 0.
        uint hash = 0;
        for (int i = 0; i < sep.Length; i++)
        {
            hash = (hash * FNV_32_PRIME) + sep[i];
        }

        return hash;
    }

    private uint hashFloat(float v)
    {
        // Scales by 100 and truncates toward zero, so two decimal places count: 1.25 gives 125 and
        // 0.999 gives 99.
        return (uint)(v * 100);
    }

    public object GameCenterLocalUser()
    {
        // Returned as object, so callers such as Lua get it without needing the ILocalUser type.
        return Social.localUser;
    }

    public void LoginGameCenter()
    {
        ILocalUser user = Social.localUser;
        // The callback runs when Social finishes authenticating. Only its success flag goes to the
        // Lua function OnLoginGameCenter; the user details are just logged.
        user.Authenticate((bool bSuccess) =>
            {
                if (bSuccess)
                {
                    Debug.Log("Social.localUser.Authenticat success!");
                    string userInfo = 
                        "Username: " + Social.localUser.userName +
                        "\nUser ID: " + Social.localUser.id +
                        "\nIsUnderage: " + Social.localUser.underage;
                    Debug.Log(userInfo);
                    LuaBridge.Invoke("OnLoginGameCenter", true);
                }
                else
                {
                    Debug.Log("Social.localUser.Authenticat fail!");
                    LuaBridge.Invoke("OnLoginGameCenter", false);
                }
            });
    }
            
	// 检查是否登录
	public void startSdkLogin() {
		// Looks up the Java class AndroidAPI under ConstTable.PackName, so this works only in an
		// Android player.
		AndroidJavaClass jc = new AndroidJavaClass(ConstTable.PackName+".AndroidAPI");
		bool isLogin = jc.CallStatic<bool>("isSdkLogin");
		// sdkLogin is called only when isSdkLogin returned true; otherwise nothing happens and the
		// static flag keeps its previous value.
		if(isLogin == true)	{
			isSdkLogin = true;
			jc.CallStatic("sdkLogin");
		}
    }
	
    private uint hashSkill(uint skillid)
    {
        // Sums integer fields of the skill's base row and level row, with float cooldowns going
        // through hashFloat. A skill with neither row adds 0.
        uint hash = 0;
        skill.base_item bi = DataManager.GetSkillBaseByLevelID(skillid);
        if (bi != null)
        {
            hash += bi.need_energy;
            hash += bi.max_damage_target;
            hash += bi.damage_range;
        }
        if (DataManager.skill_levelup.ContainsKey(skillid))
        {
            skill.levelup_item li = DataManager.skill_levelup[skillid];
            hash += hashFloat(li.inner_cd);
            hash += hashFloat(li.cd);
            hash += li.damage;
            hash += li.attribute_plus;
            hash += li.penetrating;
        }
        return hash;
    }


    private uint CalcFightHash(List<uint> TecIds)
    {
        // Adds hpAdd of each listed guild tech level; a null list adds nothing.
        uint hash = 0;

        if (TecIds != null)
        {
            for (int i = 0; i < TecIds.Count; i++)
            {
                hash += DataManager.guildtech_levelup_items[TecIds[i]].hpAdd;
            }
        }

        return hash;
    }

    private uint CalcShipHash(ship_info ship)
    {
        uint hash = 0;

        // The model row is keyed by the base id derived from the ship's level id, while the
        // level-up row below is keyed by the level id itself.
        battleship.ship_model_item basedata = DataManager.battleship_ship_model[DataManager.LevelID2BaseID(ship.id)];
        if (basedata != null)
        {
            // restraint_infos is a string, so it goes through hashStr.
            hash += hashStr(basedata.restraint_infos);
        }

        battleship.model_levelup_item ldata = DataManager.battleship_model_levelup[ship.id];
        if (ldata != null)
        {
            hash += ldata.hp;
            hash += ldata.def;
            hash += ldata.energy_reward;
            hash += ldata.energy_init;
        }
            

        // Each skill and each main gun on the ship adds its own part; guns without an
        // artillery_levelup row are skipped.
        if (ship.skillInfos != null)
        {
            List<skill_info> sl = ship.skillInfos;
            for (int i = 0; i < sl.Count; i++)
            {
                hash += hashSkill(sl[i].id);
            }
        }
        List<maingun_info> ml = ship.mainguns;
        if (ml != null)
        {
            for (int i = 0; i < ml.Count; i++)
            {
                maingun_info mi = ml[i];
                if (DataManager.artillery_levelup.ContainsKey(mi.gunid))
                {
                    artillery.model_levelup_item data = DataManager.artillery_levelup[mi.gunid];
                    hash += data.hp;
                    hash += data.def;
                    hash += data.range;
                    hash += data.skill_level_id;
                    hash += data.damage;
                    hash += data.penetrating;
                    hash += data.energy_reward;
                    hash += hashFloat(data.hurt_ship_when_die);
                }
            }
        }
        return hash;
    }

    /// <summary>
    /// Folds every fight-relevant config value into one uint: guild tech for both sides, every
    /// skill buffer and buffer effect, the local player's hangars, and all ships of the looked-up
    /// target. Every term is added with wraparound, so dictionary enumeration order does not change
    /// the sum. Returns 0 when MapHandler.attack_info is null.
    /// </summary>
    public uint CalcFightHash()
    {
        uint sum = 0;

        lookup_ack look = MapHandler.attack_info;
        if(look != null)
        {
			sum += CalcFightHash(look.attacker_teckids);
			sum += CalcFightHash(look.defencer_teckids);
            
            // All buffer rows count, not only the ones used in this fight.
            var bufferIT = DataManager.skill_buffer.GetEnumerator();
            while (bufferIT.MoveNext())
            {
                skill.buffer_item item = bufferIT.Current.Value;
                sum += hashStr(item.effect);
                sum += hashFloat(item.interval);
                sum += hashFloat(item.duration);
                sum += item.max_overlap_time;
            }

            var bufferEffectIT = DataManager.skill_buffer_effect.GetEnumerator();
            while (bufferEffectIT.MoveNext())
            {
                skill.buffer_effect_item item = bufferEffectIT.Current.Value;
                sum += hashStr(item.value);
            }

            home_info ho = MainCharacter.Instance.MyHomeInfo;
            if (ho != null && ho.airship != null)
            {
                List<hangar_info> hangars = ho.airship.hangars;
                if (hangars != null)
                {
                    for (int i = 0; i < hangars.Count; i++)
                    {
                        hangar_info hangar = hangars[i];
                        // Only hangars whose fire is 0 and whose plane has a level row are
                        // included, together with the skills of that unlocked plane.
                        if (hangar.fire == 0 && DataManager.plane_levelup.ContainsKey(hangar.planeId))
                        {
                            plane.levelup_item item = DataManager.plane_levelup[hangar.planeId];
                            sum += item.hp;
                            sum += item.def;
                            sum += item.damage;
                            sum += item.penetrating;
                            unlockPlaneInfo ui = MainCharacter.Instance.GetUnLockPlaneInfo(hangar.planeId);
                            if (ui != null && ui.skillInfos != null)
                            {
                                for (int j = 0; j < ui.skillInfos.Count; j++)
                                    sum += hashSkill(ui.skillInfos[j].id);
                            }
                        }
                    }
                }
            }

            // Own ships and other ships are both summed; other ships wrap their ship_info in the
            // ship field.
            List<ship_info> ships = look.target.ships;
            if (ships != null)
            {
                for (int i = 0; i < ships.Count; i++)
                {
                    sum += CalcShipHash(ships[i]);
                }
            }

            List<ship_other_info> oships = look.target.oships;
            if (oships != null)
            {
                for (int i = 0; i < oships.Count; i++)
                {
                    sum += CalcShipHash(oships[i].ship);
                }
            }
        }
        return sum;
    }

    /// <summary>
    /// Pairs the last server timestamp with the local clock reading taken when it arrived.
    /// </summary>
    private SystemTimeInfo _sysTimeInfo = new SystemTimeInfo();
    public void SaveSysTimeInfo(uint sys_time) { 
        _sysTimeInfo.recv_system_time = sys_time;
        // Must be called whenever a server time arrives, because SystemTime extrapolates from this
        // pair.
        _sysTimeInfo.recv_client_time = System.DateTime.Now;
    }

    public uint SystemTime 
    { 
        get {
            // Adds the local seconds elapsed since SaveSysTimeInfo, rounded to the nearest second.
            // Server time 1000 with 12.6 s elapsed gives floor(13.1) = 13, so 1013; changes to the
            // local clock shift the result.
            int elapsed_secs = Mathf.FloorToInt((float)(System.DateTime.Now - _sysTimeInfo.recv_client_time).TotalSeconds + 0.5f);
            return _sysTimeInfo.recv_system_time + (uint)elapsed_secs;
        }
    }
    
    public bool GameDataOk
    { 
        set { _GameDataOk = value; }
        get  { return _GameDataOk; }
    }

    public void QuickLogin(string url, NetEventHandler handler)
    {
        // Fetches the token asynchronously; the handler is called later with a SocketException
        // whose ErrorCode gives the outcome.
        StartCoroutine(RequestQuickLogin(url, handler));
    }

    public void RefreshServerList()
    {
        StartCoroutine(DownloadServerList());
    }

	public IEnumerator DownloadServerList()
	{
        // Waits for the copy so ErrorDownload is already final when checked below.
        yield return StartCoroutine(CopyFileFromWWWToWritable(ConstTable.PortalURL() + ConstTable.ServerListURL, ConstTable.ServerListURL));

        // On a failed download or write, the existing ServerList is left unchanged.
        if (ErrorDownload)
            yield break;
       
		string serverListText = UnityAllSceneSingleton<ResourcesManager>.Instance.GetFileText(ConstTable.ServerListURL, true);
        if(serverListText != string.Empty && serverListText != null)
        {
            try
            {
                // A parse failure is only logged and leaves the previous ServerList in place.
                ServerList = JsonMapper.ToObject<ServerInfo>(serverListText);
            }
            catch
            {
                UnityAllSceneSingleton<DebugInfo>.Instance.Log("Parse ServerListText error " + serverListText, DebugInfo.LogLevel.Error);
            }
        }
        else
        {
            UnityAllSceneSingleton<DebugInfo>.Instance.Log("can not Parse ServerListText null string", DebugInfo.LogLevel.Error);
        }
   
        yield return null;
	}

    public string GetServerNoticeTips()
    {
        string noticTips = string.Empty;
        if (ServerList != null)
        {		
            // The three Chinese language settings use chineseNoticetips and all others use
            // englishNoticetips; either falls back to noticetips when null. Without a ServerList
            // the result is an empty string.
            if (LanguageManager.myCurrentLanguage == "ChineseSimplified" ||
                LanguageManager.myCurrentLanguage == "Chinese" ||
                LanguageManager.myCurrentLanguage == "ChineseTraditional")
            {
                noticTips = ServerList.chineseNoticetips != null ? ServerList.chineseNoticetips : ServerList.noticetips;
            }
            else
            {
                noticTips = ServerList.englishNoticetips != null ? ServerList.englishNoticetips : ServerList.noticetips;
            }
        }
        
        return noticTips;
    }

    public void StartPing()
    {
        // Keeps pinging to a single coroutine even if StartPing is called repeatedly.
        if(_pingCorountine == null)
        {
            _pingCorountine = StartCoroutine(Ping());
        }
    }

    public void StopPing()
    {   
        if (_pingCorountine != null)
        {
            StopCoroutine(_pingCorountine);
            _pingCorountine = null;
        }
    }

    private IEnumerator Ping()
    {
        while(true)
        {
            // Waits before sending, so the first ping goes out 60 seconds after StartPing; the
            // same ping_req object is reused every time.
            yield return new WaitForSeconds(60.0f);
            NetConnector.Send(cmd);
        }
    }

    PBPing.ping_req cmd = new PBPing.ping_req();
    private List<int> _zoneIDs  = new List<int>();
    public List<int> ZoneIDs
    {
        get { return _zoneIDs; }
    }

	public void OnSetZoneList(Dropdown dropDown)
	{
		dropDown.options.Clear();
		// Adds server names in list order, so option index i matches _ServerList.servers[i] and
		// can be passed to GetLastServerInfo.
		for(int i = 0; i < _ServerList.servers.Count; ++i)
		{
			dropDown.options.Add(new Dropdown.OptionData(_ServerList.servers[i].ServerName));
		}	
	}

    public ZoneInfo CurZoneInfo
    {
        get 
        {
            // Resolved lazily from _curzoneId against the current server the first time it is read
            // while null.
            if (_curZoneInfo == null)
            {
                _curZoneInfo = GetZoneInfo(_curzoneId);
            }
            return _curZoneInfo; 
        }
        set { _curZoneInfo = value; }
    }

    public int CurZoneId
    { 
        set { 
            _curzoneId = value;
            // The zone is looked up in _curServerData at the moment of setting, so choose the
            // server first; setting an id before any server is chosen gives a null zone.
            _curZoneInfo = GetZoneInfo(_curzoneId);
        }

        get { return _curzoneId; }
    }

	public ZoneInfo GetZoneInfo(int zoneId)
	{
        ZoneInfo zi = null;
		// Returns null when there is no server or no zones. An unknown id falls back to the first
		// zone: with zones 5 and 7, asking for 9 gives zone 5.
		if(_curServerData != null && _curServerData.Zones.Count >0)
		{
            bool have = false;
			for(int i = 0; i < _curServerData.Zones.Count; i++)
			{
                if (_curServerData.Zones[i].ZoneId == zoneId)
				{
                    zi = _curServerData.Zones[i];
                    have = true;
                    break;
				}
			}
            if (!have)
            {
                zi= _curServerData.Zones[0];
            }
		}
        return zi;
	}

	/// <summary>
	/// Besides returning it, stores the match in _curServerData, falling back to the first server
	/// when no id matches. With an empty list the previous _curServerData is returned.
	/// </summary>
	public ServerData   GetServerInfo(int serverId)
	{
		if(_ServerList.servers.Count >0)
		{
            bool have = false;
			for(int i = 0; i < _ServerList.servers.Count; i++)
			{
                if (_ServerList.servers[i].ServerId == serverId)
				{
                    _curServerData = _ServerList.servers[i];
                    have = true;
                    break;
				}
			}
            if (!have)
            {
                _curServerData = _ServerList.servers[0];
            }
		}		
        return _curServerData;
	}

	public ServerData GetLastServerInfo(int count)
	{
		// Indexes directly, so count must be a valid index into the server list, such as a
		// dropdown index from OnSetZoneList.
		_curServerData = _ServerList.servers [count];
		return _curServerData;
	}

    public string GetHttpConnectIP(string serverName)
    {
		string http = string.Empty;
		if(_ServerList.servers.Count > 0)
        {
			// For these three app types the first server is always chosen and serverName is
			// ignored. Other types match by name and fall back to the first server.
			switch(ConstTable.CurrentAppType())
			{
				case AppType.AT_ANDROID_FORMAL:
				case AppType.AT_IOS_YIJIE:
				case AppType.AT_IOS_FORMAL:
				{
					_curServerData = _ServerList.servers[0];   
					break;
				}
				default:
				{
		            bool have = false;
					for(int i = 0; i < _ServerList.servers.Count; i++)
		            {
		                if (_ServerList.servers[i].ServerName == serverName)
		                {
		                    _curServerData = _ServerList.servers[i];
		                    have = true;
		                    break;
		                }
					}	
		            if (!have)
		            {
		                _curServerData = _ServerList.servers[0];
					}
					break;
				}
			}
            // An empty server list leaves the result as an empty string.
            if(_curServerData != null)
				http = _curServerData.HttpConnectIP;				
		}

		return http;    
    }

    public ServerData CurServerData
    {
        get { return _curServerData; }
        set { _curServerData = value; }
    }

    public ServerInfo ServerList
    { 
        get { return _ServerList; }
        set { _ServerList = value; }
    }

    public UserTokenInfo TokenInfo
    {
        get { return _UserTokenInfo; }
    }
	
    /// <summary>
    /// Races RequestQuickLogin. If the request is still pending after ConstTable.ConnectTimeOut
    /// seconds, it disposes the request, reports ErrorCode 4 and clears _wwwLogin so the request
    /// coroutine does not report again.
    /// </summary>
    private IEnumerator TimeOut(NetEventHandler handler)
    {
        yield return new WaitForSeconds(ConstTable.ConnectTimeOut);
        if(_wwwLogin != null)
        {
            _wwwLogin.Dispose();
            handler(_wwwLogin, new SocketException(4));
            _wwwLogin = null;
        }
        yield return null;
    }
	
	//md5加密算法
	public string Md5Encode(string input)
	{
		// Hashes the ASCII bytes of input, where non-ASCII characters become '?', and returns 32
		// uppercase hex digits; "abc" gives 900150983CD24FB0D6963F7D28E17F72.
		System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
		byte[] data = Encoding.ASCII.GetBytes (input);
		byte[] md5Data = md5.ComputeHash (data);
		StringBuilder sb = new StringBuilder ();
		for(int i = 0;i<md5Data.Length;++i)
		{
			sb.Append (md5Data[i].ToString ("X2"));
		}
		return sb.ToString ();
	}

    //获取用户的token
    private IEnumerator RequestQuickLogin(string http, NetEventHandler handler)
    {
        // The timeout is started before the request, so the handler still gets a result if the
        // server never answers.
        Coroutine timeOutC = StartCoroutine(TimeOut(handler));
        _wwwLogin = new WWW(http);
        yield return _wwwLogin;
        
        if(_wwwLogin != null)
        {
            Util.Log("UserTokenInfo received");

            if(timeOutC != null)
            {
                StopCoroutine(timeOutC);
                timeOutC = null;
            }
            // Codes passed to the handler: 1 for a request error, 2 for an empty body, 3 when no
            // token was parsed, 7 when userid is -2, and 0 otherwise.
            if (_wwwLogin.error != null)
            {
                handler(_wwwLogin, new System.Net.Sockets.SocketException(1));
                yield break;
            }

            if(string.IsNullOrEmpty(_wwwLogin.text))
            {
                handler(_wwwLogin, new System.Net.Sockets.SocketException(2));
                yield break;
            }

            // Cleared first, so a failed parse leaves it null and the code below reports 3.
            _UserTokenInfo = null;
            try
            {
                _UserTokenInfo = JsonMapper.ToObject<UserTokenInfo>(_wwwLogin.text);
                if (_UserTokenInfo != null)
                {
                    _zoneIDs.Clear();
                    // areaids holds JSON array text, and each element becomes an int in _zoneIDs,
                    // so "[3,5]" gives 3 and 5. The list is cleared on each login so ids do not
                    // pile up.
                    if (_UserTokenInfo.areaids != string.Empty)
                    {
                        JsonData ids = JsonMapper.ToObject(_UserTokenInfo.areaids);
                        for (int i = 0; i < ids.Count; i++)
                        {
                            _zoneIDs.Add(int.Parse(ids[i].ToString()));
                        }
                    }
                }
            }
            catch
            {
                // An exception while reading areaids is caught after _UserTokenInfo has been set,
                // so the token still counts as received.
                UnityAllSceneSingleton<DebugInfo>.Instance.Log("Error To jason object UserTokenInfo from string", DebugInfo.LogLevel.Error);
            }

            Util.Log("UserTokenInfo received");
            if (_UserTokenInfo != null)
            {
                if (_UserTokenInfo.userid == -2)
                {
                    handler(_wwwLogin, new System.Net.Sockets.SocketException(7));
                }
                else
                {
                    handler(_wwwLogin, new SocketException(0));
                }
            }
            else
            {
                handler(_wwwLogin, new SocketException(3));
            }
        }
    }

    //登录到gameserver
    public void LoginGameServer(ServerData info, NetEventHandler handler)
    {
        // Needs a token from RequestQuickLogin (otherwise code 9) and a chosen zone in
        // _curZoneInfo (otherwise code 7). The field is read directly, so the lazy lookup in
        // CurZoneInfo does not run here.
        if (_UserTokenInfo != null)
        {
            // Each call subscribes these handlers to the connector again; OnTerminate removes only
            // OnSocketError.
            NetConnector.OnConnect += handler;
            NetConnector.OnSocketError += OnSocketError;
            UnityAllSceneSingleton<DebugInfo>.Instance.RegisterBugly();
            UnityAllSceneSingleton<GameManager>.Instance.NetConnector.OnChat += OnChat;
            if (_curZoneInfo != null)
            {
                Debug.LogWarning(string.Format("LoginGameServer   {0}:{1}", _curZoneInfo.ZoneConnectIP.ip, _curZoneInfo.ZoneConnectIP.port.ToString()));
                NetConnector.Connect(_curZoneInfo.ZoneConnectIP.ip, _curZoneInfo.ZoneConnectIP.port);
            }
            else
            {
                handler(_wwwLogin, new System.Net.Sockets.SocketException(7));
            }
        }
        else
        {
            handler(_wwwLogin, new System.Net.Sockets.SocketException(9));
        }
    }

    private void OnSocketError(System.Object sender, SocketException ex)
    {
        // ErrorCode 0 is ignored entirely.
        if (ex.ErrorCode != 0)
        {
            // Pinging stops on any error. The post-increment below compares the old count: with a
            // limit of 3, errors one to three reconnect, the first at once and the others after
            // ConstTable.ReConnectInterval seconds, and the fourth goes to OnLoginOut.
            StopPing();

            //将正常的错误码过滤
            if (_reConnectCount++ < ConstTable.MaxReConnectCount)
            {
                //第一次重连立刻进行，其余的延迟进行
                if (_reConnectCount == 1)
                {
                    StartReConnect();
                }
                else
                {
                    // Invoke runs StartReConnect by its name string after the delay, so the method
                    // name must stay in step with this string.
                    Invoke("StartReConnect", ConstTable.ReConnectInterval);
                }
            }
            else  //如果重链到了最大次数，回到返回到登录到界面
            {
                StartCoroutine(OnLoginOut());
            }

            // Lua is told of every nonzero error, whether a reconnect or a logout follows.
            LuaBridge.Invoke("OnSocketError");
        }
    }
    private IEnumerator OnLoginOut()
    {
        // Refreshes the server list before deciding what Lua is told.
        yield return StartCoroutine(DownloadServerList());

        string tips = string.Empty;
        int state = 0;
        if (_curZoneInfo != null)
        {
            // State passed to Lua is 1 when the zone State is 1 or 3. It is 0 when State is 0,
            // which also stops further reconnects, and 0 for any other State or no zone. It is 2
            // whenever CacheInstance reports loginState 1, which overrides the rest.
            if (_curZoneInfo.State == 1 || _curZoneInfo.State == 3)
            {
                state = 1;
            }
            else if (_curZoneInfo.State == 0)
            {
                state = 0;
                DontReconnect();
            }
            tips = _curZoneInfo.TipString;
        }

        if(UnityAllSceneSingleton<CacheInstance>.Instance != null && UnityAllSceneSingleton<CacheInstance>.Instance.loginState == 1)
        {
            DontReconnect();
            state = 2;
        }

        LuaBridge.Invoke("OnLoginOut",state,tips);
    }

    private void StartReConnect()
    {
        // Does nothing if the connector is connected again by now; otherwise Lua gets the attempt
        // number before the socket is closed and reopened.
        if (!NetConnector.Connected)
        {  
            LuaBridge.Invoke("OnReConnect", _reConnectCount);
            NetConnector.Close();
            NetConnector.ReConnect();
        }
    }

    private bool OnChat(NetworkPacket packet)
    {
        // The chat payload is itself a serialized user_chat, so it is unpacked twice.
        PBChat.chat_req chat = packet.UnSerialize<PBChat.chat_req>(packet.RawData);
        NetworkPacket cpacket = new NetworkPacket(chat.chatMsg.content);
        PBChat.user_chat info = cpacket.UnSerialize<PBChat.user_chat>(cpacket.RawData);
        // Messages containing "///Debug " are run as commands and return false, and all others
        // return true. The command is read from the tenth character on, right after the prefix
        // when the message starts with it. "///Debug ShowError 1" sets ShowError, "///Debug FT 0"
        // clears FilterTest, and "///Debug ShowNode path 1" activates the object at path.
        int index = info.msg.IndexOf("///Debug ");
        if (index != -1)
        {
            string subMsg = info.msg.Substring(9);

            string[] subMsgs = subMsg.Split(' ');
            if (subMsgs[0] == "ShowNode")
            {
                string path = subMsgs[1];
                // Any value other than 1 hides the node.
                bool showOrHide = int.Parse(subMsgs[2]) == 1 ? true : false;
                GameObject obj  = GameObject.Find(path);
                obj.SetActive(showOrHide);
            }
            if (subMsgs[0] == "ShowError")
            {
                ShowError = int.Parse(subMsgs[1]) == 1 ? true : false;
            }
            if (subMsgs[0] == "FT")
            {
                FilterTest = int.Parse(subMsgs[1]) == 1 ? true : false; ;
            }

            return false;
        }
        return true;
    }

    public bool IsGameStarted()
    {
        return _GameStarted;
    }

    public GameState GetGameState()
    {
        return _GameState;
    }

    public void StartGame()
    {
        _GameStarted = true;
    }

    public void SetGameState(GameState state)
    {
        _GameState = state;
    }

    public void PauseGame()
    {
        SetGameState(GameState.GamePause);
        // A timeScale of 0 halts everything driven by scaled time.
        Time.timeScale = 0;
    }
    
    public uint GetCurrentVersion()
    {
        return UnityAllSceneSingleton<DownloadService>.Instance.GetCurrentVersion();
    }

    public string GetCodeVersion()
    {
        return ConstTable.CodeVersion.ToString();
    }

    public void ReInit()
    {
        // Tears down all managers and scene objects, then loads the scene named Initialize.
        Terminate();
        GC.Collect();
        Application.LoadLevel("Initialize");
    }

    public void WaitReinit()
    {
        StartCoroutine(StartReInit());
    }

    private IEnumerator StartReInit()
    {
        // WaitReinit waits 1.5 s and ReInitAfter waits 0.1 s before the same ReInit.
        yield return new WaitForSeconds(1.5f);
        ReInit(); 
    }

    public void ReInitAfter()
    {
        StartCoroutine(ReInitAfterDelay());
    }

	public void SetEasyTouchAutoUpdateUI(int value)
	{
		// 0 disables and any other value enables.
		bool open = value == 0 ? false : true;
		EasyTouch.SetAutoUpdateUI(open);
	}

    private IEnumerator ReInitAfterDelay()
    {
        yield return new WaitForSeconds(0.1f);
        ReInit();
        yield return null;
    }
    
    #region Implement IInit

    /// <summary>
    /// Creation order matters. The connector and command handlers are set up after the data
    /// managers, RegistCommandHandler needs the dispatcher created just before it, and BindLuaInfo
    /// runs last because it pushes the Instance of singletons created above.
    /// </summary>
    public override void OnInit()
    {
        UnityAllSceneSingleton<DebugInfo>.Create();
        Singleton<SystemSettings>.Create();
        UnityAllSceneSingleton<MemoryDataManager>.Create();
        UnityAllSceneSingleton<ResourcesManager>.Create();
        UnityAllSceneSingleton<LanguageManager>.Create();
        UnityAllSceneSingleton<UIManager>.Create();
        UnityAllSceneSingleton<SoundManager>.Create();
        UnityAllSceneSingleton<DataManager>.Create();
        UnityAllSceneSingleton<CommonConfigManager>.Create();
        UnityAllSceneSingleton<NoticeManager>.Create();

        _NetConnetor = new NetConnector(1024, 100);
        Singleton<ProtoCommandDispatcher>.Create();
        RegistCommandHandler();
        
        UnityAllSceneSingleton<DownloadService>.Create();
        CreateTouchSystem();

        UnityAllSceneSingleton<SceneManager>.Create();
        UnityAllSceneSingleton<MapManager>.Create();
        Singleton<MainCharacter>.Create();
        UnityAllSceneSingleton<MaterialManager>.Create();
        UnityAllSceneSingleton<PathPointManager>.Create();
        UnityAllSceneSingleton<DoTweenManager>.Create();
        UnityAllSceneSingleton<MeshCombineManager>.Create();
        BindLuaInfo();

        //设置dotween的刷新方式
        DOTween.defaultUpdateType = UpdateType.Fixed;
    }

    private void BindLuaInfo()
    {
        LuaMgr = new LuaScriptMgr();
        // Each object is pushed on the Lua stack and then popped into a global, so scripts reach
        // them as g_GameManager, g_ResourcesManager and so on.
        IntPtr L = LuaMgr.GetL();
        LuaScriptMgr.PushObject(L, GameManager.Instance);
        LuaDLL.lua_setglobal(L, "g_GameManager");

        LuaScriptMgr.PushObject(L, ResourcesManager.Instance);
        LuaDLL.lua_setglobal(L, "g_ResourcesManager");

        LuaScriptMgr.PushObject(L, SceneManager.Instance);
        LuaDLL.lua_setglobal(L, "g_SceneManager");

        LuaScriptMgr.PushObject(L, SystemSettings.Instance);
        LuaDLL.lua_setglobal(L, "g_SystemSettings");

        LuaScriptMgr.PushObject(L, SoundManager.Instance);
        LuaDLL.lua_setglobal(L, "g_SoundManager");

        LuaScriptMgr.PushObject(L, NoticeManager.Instance);
        LuaDLL.lua_setglobal(L, "g_NoticeManager");

        LuaScriptMgr.PushObject(L, MainCharacter.Instance);
        LuaDLL.lua_setglobal(L, "g_MainCharacter");

        LuaScriptMgr.PushObject(L, DoTweenManager.Instance);
        LuaDLL.lua_setglobal(L, "g_DoTweenManager");

        LuaScriptMgr.PushObject(L, LanguageManager.Instance);
        LuaDLL.lua_setglobal(L, "g_LanguageManager");
    }
    private void CreateTouchSystem()
    {
        // The EasyTouch object is kept across scene loads only in play mode, and TouchDispatcher
        // is created after it.
        GameObject GOEasyTouch = new GameObject("EasyTouch");
        GOEasyTouch.AddComponent<EasyTouch>();
        if (Application.isPlaying)
        {
            DontDestroyOnLoad(GOEasyTouch);
        }

        UnityAllSceneSingleton<TouchDispatcher>.Create();
    }

    private void RegistCommandHandler()
    {
        Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle<CommandCommandHandler>();
        Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle<LoginCommonHandler>();
        Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle<ShipCommonHandler>();
        Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle<PlaneCommonHandler>();
        Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle<UserCommonHandler>();
        // Only the fight and map handlers are kept in fields; the others are reachable only
        // through the dispatcher.
        FightHandler = Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle<FightCommonHandler>();
        MapHandler = Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle<MapCommonHandler>();
		Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle<GuildCommonHandler>();
    }

    private void FixedUpdate()
    {
        // Runs the connector's message dispatch once per fixed step, so received packets are
        // handled on the main thread at the physics rate.
        if (_NetConnetor != null)
        {
            _NetConnetor.DispactchMessage();
        }
    }
    #endregion

    protected override void OnAppQuit()
    {
        // Quitting the app runs the same teardown that ReInit uses.
        Terminate();
    }

    public override void OnTerminate()
    {
        // Teardown order: SDK first, then the network, tweens and Lua, then each manager, and
        // finally every scene object.
        if (UnityAllSceneSingleton<CommonSdk>.Instance != null)
        {
            UnityAllSceneSingleton<CommonSdk>.Instance.Terminate();
        }

        if (_NetConnetor != null)
        {
            // The error handler is removed before Close, so closing the socket here cannot start
            // reconnect attempts.
            _NetConnetor.OnSocketError -= OnSocketError;
            _NetConnetor.Close();
			_NetConnetor.Enable = false;
        }

        DG.Tweening.DOTween.Clear(true);//停止所有已创建但出于某些原因此刻尚未播放结束的动画

		// Lua is told to shut down its panels while the Lua state still exists, just before
		// LuaMgr.Destroy.
		LuaBridge.Invoke("PanelManagerInvok","OnTerminate");
		LuaMgr.Destroy();

        // Each singleton is checked for null before Terminate, so teardown goes on past managers
        // that were never created.
        if (UnityAllSceneSingleton<SceneManager>.Instance != null)
        {
            UnityAllSceneSingleton<SceneManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<MemoryDataManager>.Instance != null)
        {
            UnityAllSceneSingleton<MemoryDataManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<ResourcesManager>.Instance != null)
        {
            UnityAllSceneSingleton<ResourcesManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<UIManager>.Instance != null)
        {
            UnityAllSceneSingleton<UIManager>.Instance.Terminate();
        }  
        if (UnityAllSceneSingleton<SoundManager>.Instance != null)
        {
            UnityAllSceneSingleton<SoundManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<DataManager>.Instance != null)
        {
            UnityAllSceneSingleton<DataManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<CommonConfigManager>.Instance != null)
        {
            UnityAllSceneSingleton<CommonConfigManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<NoticeManager>.Instance != null)
        {
            UnityAllSceneSingleton<NoticeManager>.Instance.Terminate();
        }
        if (Singleton<ProtoCommandDispatcher>.Instance != null)
        {
            Singleton<ProtoCommandDispatcher>.Instance.Terminate();
        }
        if(UnityAllSceneSingleton<DownloadService>.Instance != null)
        {
            UnityAllSceneSingleton<DownloadService>.Instance.Terminate();
        }
        if(UnityAllSceneSingleton<DebugInfo>.Instance != null)
        {
            UnityAllSceneSingleton<DebugInfo>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<MapManager>.Instance != null)
        {
            UnityAllSceneSingleton<MapManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<PathPointManager>.Instance != null)
        {
            UnityAllSceneSingleton<PathPointManager>.Instance.Terminate();
        }
        if (Singleton<MainCharacter>.Instance != null)
        {
            Singleton<MainCharacter>.Instance.Terminate(); 
        }
        if(Singleton<SystemSettings>.Instance != null)
        {
            Singleton<SystemSettings>.Instance.Terminate();
        }
        if(UnityAllSceneSingleton<MaterialManager>.Instance != null)
        {
            UnityAllSceneSingleton<MaterialManager>.Instance.Terminate();
        }
        if(UnityAllSceneSingleton<DoTweenManager>.Instance != null)
        {
            UnityAllSceneSingleton<DoTweenManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<LanguageManager>.Instance != null)
        {
            UnityAllSceneSingleton<LanguageManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<MeshCombineManager>.Instance != null)
        {
            UnityAllSceneSingleton<MeshCombineManager>.Instance.Terminate();
        }
        if (UnityAllSceneSingleton<GPAUnityHelper>.Instance != null)
        {
            UnityAllSceneSingleton<GPAUnityHelper>.Instance.Terminate();
        }
        // Destroys every active GameObject found, this one included, then unloads unused assets
        // and collects garbage.
        Transform[] objs = FindObjectsOfType<Transform>();
        for (int i = 0; i < objs.Length; ++i)
        {
            if (objs[i] && objs[i].gameObject)
            {
                DestroyImmediate(objs[i].gameObject, true);
            }
        }
       
        SceneBase.ClearCacheScene();
        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

    public override void OnDestroy()
    {
    }

    public void OnSend(object obj)
    {
        // Compares the full type name, so only PBAttack.req_user_game_content triggers this. The
        // file at ConstTable.TempUserGameContentFile is read, parsed as scene_load_data and sent
        // with self set to true right after the request.
        string className = obj.GetType().ToString();
        if (className == "PBAttack.req_user_game_content")
        {
            byte[] bytes = UnityAllSceneSingleton<ResourcesManager>.Instance.GetFileData(ConstTable.TempUserGameContentFile);
            PBAttack.scene_load_data protoData = ProtoBuf.Serializer.Deserialize<PBAttack.scene_load_data>(new MemoryStream(bytes));
            GameManager.Instance.NetConnector.Send(protoData, true);
        }
    }

    //看视频奖励
    public void StartAdPlayVideo(string type)
    {
        // Forwards the ad type to the Lua function PlayAdSuccessCallback.
        LuaBridge.Invoke("PlayAdSuccessCallback", type);
    }

	public void CheckAppFirstRun()
	{
		// True when the version file is missing from the writable path; IsAppFirstRun returns
		// false until this has been called.
		_isAppFirstRun = !File.Exists(UnityAllSceneSingleton<ResourcesManager>.Instance.WriteablePath + ConstTable.VersionFile);
	}

    public bool IsAppFirstRun()
	{
		return _isAppFirstRun;
	}

	public IEnumerator CopyFileFromWWWToWritable(string srcPath, string destPath)
	{
        // Both flags are reset at the start, so callers must check them after this coroutine
        // finishes and before the next copy starts.
        WriteError = false;
        ErrorDownload = false;
		WWW p = new WWW(srcPath);
		yield return p;
		byte[] srcData = p.bytes;
		// An empty or missing response counts as a failed download and writes nothing.
		if(srcData != null && srcData.Length > 0)
		{
			string versionDestFile = UnityAllSceneSingleton<ResourcesManager>.Instance.WriteablePath + destPath;
			if (File.Exists(versionDestFile))
			{
				// The old copy is deleted before the new bytes are written, so a write failure
				// leaves no file at destPath.
				File.Delete(versionDestFile);
			}
			// For a destPath like "cfg/list.json" the folder WriteablePath + "cfg" is created when
			// missing; a path without '/' is written straight to the root.
			int idx = destPath.LastIndexOf("/");
			if(idx != -1)
			{
				string dir = UnityAllSceneSingleton<ResourcesManager>.Instance.WriteablePath + destPath.Substring(0,idx);				
				if(Directory.Exists(dir) == false)
				{
					HelperTool.CreateFolder(UnityAllSceneSingleton<ResourcesManager>.Instance.WriteablePath,destPath);
				}
			}
			try{
				using (FileStream fs = new FileStream(versionDestFile, FileMode.Create))
				{
					fs.Write(srcData, 0, srcData.Length);
				}
			}	
			catch
			{
                this.ErrorDownload  = true;
                this.WriteError = true;
			}
			
		}
		else
		{
            this.ErrorDownload  = true;			
        }
		srcData = null;
		p.Dispose();
    }

    public string GetAddressIP()
    {
        string localIP = string.Empty;
        string hostName = Dns.GetHostName();
        // Returns the first IPv4 address for the local host name in resolver order, or an empty
        // string if there is none.
        IPAddress[] IpArry = Dns.GetHostEntry(hostName).AddressList;
        if (IpArry.Length > 0)
        {
            for (int i = 0; i < IpArry.Length; i++)
            {
                IPAddress ip = IpArry[i];
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    localIP = ip.ToString();

                    break;
                }
            }
        }

        return localIP;
    }

    private string GetExtenalIpAddress_0()
    {
        // Blocks while downloading the plain-text body from a fixed address; it serves as the
        // fallback of GetExtenalIpAddress.
        string url = "http://www.3322.org/dyndns/getip";

        WebClient client = new WebClient();
        client.Encoding = System.Text.Encoding.Default;
        string rt = client.DownloadString(url);
        client.Dispose();

        return rt;
    }

    /// <summary>
    /// Blocks while downloading; an empty body from the first address makes it try the fallback
    /// method.
    /// </summary>
    public string GetExtenalIpAddress()
    {
        string url = "http://users.gameportal.example:8100/test/getNameByOtherIp";
        string result = string.Empty;

        WebClient client = new WebClient();
        client.Encoding = System.Text.Encoding.Default;
        string rt = client.DownloadString(url);
        client.Dispose();

        if (!rt.Equals(string.Empty))
        {
            result = rt;
        }
        else
        {
            result = GetExtenalIpAddress_0();
        }

        return result;
    }

    /// <summary>
    /// Blocks on the request. An empty url selects the default address, an empty body retries with
    /// the other fixed address, and network failures surface as exceptions to the caller.
    /// </summary>
    private string GetExtenalIpAddressNew(string url = "")
    {
        string result = string.Empty;

        if(url.Equals(string.Empty))
        {
            url = "http://users.gameportal.example:8100/test/getNameByOtherIp";
        }

        WebRequest wr = WebRequest.Create(url);
        String all;
        using (WebResponse response = wr.GetResponse())
        using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default))
        {
            all = sr.ReadToEnd(); //读取网站的数据
        }

        if (!all.Equals(string.Empty))
        {
            result = all;
        }
        else
        {
            result = GetExtenalIpAddressNew("http://www.3322.org/dyndns/getip");
        }

        return result;
    }


    /// <summary>
    /// With no ServerList the result is false. The IP list is checked first and makes a blocking
    /// call to GetExtenalIpAddressNew only when the list is non-empty. accountName is looked up
    /// only when the IP did not match, and a null or empty name skips that step.
    /// </summary>
    public bool CheckWhiteList(string accountName)
    {
        bool result = false;
        if (_ServerList != null)
        {
            //获取外网ip并检测是否存在于白名单中
            if (_ServerList.whitelist.Ips.Count > 0)
            {
                string ip = GetExtenalIpAddressNew();
                for (int i = 0; i < _ServerList.whitelist.Ips.Count; i++)
                {
                    string wip = _ServerList.whitelist.Ips[i];
                    if (ip == wip)
                    {
                        result = true;
                        break;
                    }
                }
            }

            //用户是否存在于白名单中
            if (!result && !string.IsNullOrEmpty(accountName))
            {
                for (int i = 0; i < _ServerList.whitelist.AccountNames.Count; i++)
                {
                    string account = _ServerList.whitelist.AccountNames[i];
                    if (account == accountName)
                    {
                        result = true;
                        break;
                    }
                }
            }

           
        }

        return result;
    }

    protected override void Awake()
    { 
        base.Awake();
    }

    public void NotificationMessage(string message, int hour, int minute, bool isRepeatDay)
    {
        // Builds today's date at hour:minute:00; hours or minutes out of range make the DateTime
        // constructor throw.
        DateTime currentDT = DateTime.Now;
        int year = currentDT.Year;
        int month = currentDT.Month;
        int day = currentDT.Day;
        DateTime newDate = new DateTime(year, month, day, hour, minute, 0);
        NotificationMessage(message, newDate, isRepeatDay);
    }

    /// <summary>
    /// 通知栏消息
    /// </summary>
    /// <param name="message"></param>
    /// <param name="second"></param>
    public void NotificationMessage(string message, int second)
    {
        // The target time is now plus the given number of seconds, never repeating.
        DateTime newDate = DateTime.Now.AddSeconds(second);
        NotificationMessage(message, newDate, false);
    }
    
    /// <summary>
    /// 通知栏消息
    /// </summary>
    /// <param name="message"></param>
    /// <param name="newDate"></param>
    /// <param name="isRepeatDay"></param>
    protected void NotificationMessage(string message, DateTime newDate, bool isRepeatDay)
    {
        // Both public overloads end here, and this one only writes the message and time to the
        // log.
        Debug.Log(string.Format("{0} ==> {1}", message, newDate));
    }

    void OnApplicationFocus(bool paused)
    {
        // Unity passes true when the application gains focus and false when it loses it; Lua
        // receives that value unchanged.
        LuaBridge.Invoke("OnApplicationFocus", paused);
    }

    public void CleanNotification()
    {
    }

    //获取URL编码后的字符
    public string ToUrlEnCode(string str)
    {
        // Delegates to CommonSdk.ToUrlEncode.
        return CommonSdk.ToUrlEncode(str);
    }
}
