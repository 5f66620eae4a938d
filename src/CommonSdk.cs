/*
 * Connects the game to a native Android SDK helper library: each call fetches the current Unity
 * activity and passes its raw handle to an imported native function for login, logout, payment,
 * exit or role reporting. The GameObject's name and a method name are passed along so the native
 * side can answer through LoginResult, PayResult and ExitResult, and Awake registers the login
 * listener. Login state is kept in bLogined, isLogin and user, and login outcomes are forwarded to
 * Lua through LuaBridge. A queue of order ids with retry counts backs payment checks, and helpers
 * cover URL and hex encoding.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using XGameEngine;

public sealed class CommonSdk : UnityAllSceneSingleton<CommonSdk>
{
	/// <summary>
	/// Every native entry point takes the activity's raw JNI handle as its first argument.
	/// </summary>
	[DllImport("gangaOnlineUnityHelper", EntryPoint = "exit")]
	private static extern void exit(IntPtr context, string gameObject, string listener);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "onCreate_listener")]
	private static extern void onCreate_listener(IntPtr context, string gameObject, string listener);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "login")]
	private static extern void login(IntPtr context, string customParams);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "logout")]
	private static extern void logout(IntPtr context, string customParams);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "charge")]
	private static extern void charge(IntPtr context, string gameObject, string itemName, int unitPrice, int count, string callBackInfo, string callBackUrl, string payResultListener);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "pay")]
	private static extern void pay(IntPtr context, string gameObject, int unitPrice, string unitName, int count, string callBackInfo, string callBackUrl, string payResultListener);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "payExtend")]
	private static extern void payExtend(IntPtr context, string gameObject, int unitPrice, string unitName, string itemCode, string remain, int count, string callBackInfo, string callBackUrl, string payResultListener);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "setRoleData")]
	private static extern void setRoleData(IntPtr context, string roleId, string roleName, string roleLevel, string zoneId, string zoneName);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "setData")]
	private static extern void setData(IntPtr context, string key, string value);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "setLoginListener")]
	private static extern void setLoginListener(IntPtr context, string gameObject, string listener);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "extend")]
	private static extern void extend(IntPtr context, string data, string gameObject, string listener);

	[DllImport("gangaOnlineUnityHelper", EntryPoint = "isMusicEnabled")]
	private static extern bool isMusicEnabled(IntPtr context);

	/// <summary>
	/// Restored from PlayerPrefs in Awake; zero counts as no pending purchase.
	/// </summary>
	private int money;

	/// <summary>
	/// Base for order-check URLs; createQueryURL appends the query text and order id to it.
	/// </summary>
	public static string CP_PAY_CHECK_URL = "http://203.0.113.10:6062/payment/xiaomi/get?orderId=";

	public static string PAYTYPE_PAY = "pay";

	public static string PAYTYPE_CHARGE = "charge";

	public static string PAYTYPE_PAY_EXTEND = "payextend";

	public SFOnlineUser user;

	/// <summary>
	/// Static, so it outlives instances; restored from the "login" pref in Awake and cleared by a
	/// logout callback unless isDebug is set. doLogin does nothing while it is true.
	/// </summary>
	public static bool bLogined;

	/// <summary>
	/// addOrderId starts a query pass only while this is false.
	/// </summary>
	public bool isQuerying;

	/// <summary>
	/// When true, a logout callback keeps bLogined and addOrderId ignores new orders.
	/// </summary>
	public bool isDebug;

	public bool isPause;

	public bool isFocus;

	/// <summary>
	/// JSON payload rebuilt on every SetUserInfo call and sent through setData.
	/// </summary>
	private SFJSONObject gameinfo;

	private string goodName = string.Empty;

	private string desc = string.Empty;

	private string paytype = string.Empty;

	/// <summary>
	/// Last userId passed to SetUserInfo; BuyDiamond puts it first in the payment callback info.
	/// </summary>
	private int uId;

	/// <summary>
	/// Set by a successful login callback and cleared by a failed one; it keeps the Lua login
	/// notice to one per login and decides whether a logout reinitialises the game.
	/// </summary>
	public bool isLogin;

	/// <summary>
	/// Text summary of the most recent login or pay callback.
	/// </summary>
	private string loginResult = "show result";

	/// <summary>
	/// Queue of OderId values; index 0 is the order being checked.
	/// </summary>
	public ArrayList orderIds = new ArrayList();

	/// <summary>
	/// Logs the current zone when one is set, then asks the SDK to log in with custom params
	/// "Login", unless bLogined is already set.
	/// </summary>
	public void doLogin()
	{
		if (UnityAllSceneSingleton<GameManager>.Instance.CurZoneInfo != null)
		{
			Debug.Log("doLogin ServerName " + UnityAllSceneSingleton<GameManager>.Instance.CurZoneInfo.ZoneName);
		}
		using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				if (bLogined)
				{
					return;
				}
				login(androidJavaObject.GetRawObject(), "Login");
			}
		}
	}

	/// <summary>
	/// Logs out of the SDK before the singleton's own teardown runs.
	/// </summary>
	public override void OnTerminate()
	{
		doLoginOut();
		base.OnTerminate();
	}

	/// <summary>
	/// Sends an SDK logout with empty custom params; LoginResult handles result code "0" as a
	/// logout.
	/// </summary>
	public void doLoginOut()
	{
		using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				Debug.Log("logout");
				Debug.Log("logout 2");
				logout(androidJavaObject.GetRawObject(), string.Empty);
			}
		}
	}

	/// <summary>
	/// Needs a non-null CurZoneInfo for its pay URL. Passes a unitPrice of 100, the name as
	/// unitName and price as count; the callback info joins uId, orderId and channel with "&amp;"
	/// and percent-encodes it, e.g. 7, "A1", "c" gives "7%26A1%26c". The result goes to PayResult.
	/// </summary>
	public void BuyDiamond(string orderId, int price, string name)
	{
		string chargeurl = UnityAllSceneSingleton<GameManager>.Instance.CurZoneInfo.YiPayURL;
		Debug.LogWarning("BuyDiamond chargeurl" + chargeurl + " -----pay------price:" + price + "orderId:" + orderId + "uID:" + uId);
		using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				Debug.Log("-----pay-----" + bLogined);
				string yisdkChannerl = UnityAllSceneSingleton<GameManager>.Instance.getYisdkChannerl();
				pay(androidJavaObject.GetRawObject(), gameObject.name, 100, name, price, ToUrlEncode(string.Concat(uId, "&", orderId, "&", yisdkChannerl)), chargeurl, "PayResult");
			}
		}
	}

	/// <summary>
	/// Starts the SDK exit flow; its answer goes to ExitResult, which may quit the app.
	/// </summary>
	public void ExitGame()
	{
		using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				exit(androidJavaObject.GetRawObject(), gameObject.name, "ExitResult");
			}
		}
	}

	/// <summary>
	/// Reports role data to the SDK. stype picks the event: 1 create role, 2 enter server and 3
	/// level up also call setRoleData, 4 role login sends only setData, and any other value sends
	/// nothing.
	/// </summary>
	public void SetUserInfo(int stype, string allianceName, int level, int userId, string userName, int diamond, int createTime, int levelUpTime)
	{
		string serverName = string.Empty;
		int zoneId = 0;
		ZoneInfo currentZone = UnityAllSceneSingleton<GameManager>.Instance.CurZoneInfo;
		if (currentZone != null)
		{
			serverName = currentZone.ZoneName;
			zoneId = currentZone.ZoneId;
		}
		// The zone id sent is always MainCharacter.ServerIdMain, overriding the one read from
		// CurZoneInfo; only the zone name comes from the zone info.
		zoneId = MainCharacter.ServerIdMain;
		Debug.Log("---stype---" + stype + "---createTime---" + createTime + "---userName---" + userName + "---serverName---" + serverName);
		Debug.Log("---zoneId---" + zoneId + "---diamond---" + diamond);
		uId = userId;
		// A creation time of zero or less is replaced by a fixed value before it goes into the
		// JSON.
		if (createTime <= 0)
		{
			createTime = 1234567890;
		}
		gameinfo = new SFJSONObject();
		gameinfo.put("roleId", userId);
		gameinfo.put("roleName", userName);
		gameinfo.put("roleLevel", level);
		gameinfo.put("zoneId", zoneId);
		gameinfo.put("zoneName", serverName);
		gameinfo.put("balance", diamond);
		// vip is always sent as 1.
		gameinfo.put("vip", 1);
		gameinfo.put("partyName", allianceName);
		gameinfo.put("roleCTime", createTime);
		gameinfo.put("roleLevelMTime", levelUpTime);
		using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				switch (stype)
				{
				case 1:
					setRoleData(androidJavaObject.GetRawObject(), userId.ToString(), userName, level.ToString(), zoneId.ToString(), serverName);
					setData(androidJavaObject.GetRawObject(), "createrole", gameinfo.toString());
					break;
				case 2:
					setRoleData(androidJavaObject.GetRawObject(), userId.ToString(), userName, level.ToString(), zoneId.ToString(), serverName);
					setData(androidJavaObject.GetRawObject(), "enterServer", gameinfo.toString());
					break;
				case 3:
					setRoleData(androidJavaObject.GetRawObject(), userId.ToString(), userName, level.ToString(), zoneId.ToString(), serverName);
					setData(androidJavaObject.GetRawObject(), "levelup", gameinfo.toString());
					break;
				case 4:
					setData(androidJavaObject.GetRawObject(), "loginGameRole", gameinfo.toString());
					break;
				}
			}
		}
	}

	/// <summary>
	/// Logs one of two messages depending on whether result is exactly "success".
	/// </summary>
	private void InitResult(string result)
	{
		if (result.Equals("success"))
		{
			Debug.Log("成功");
		}
		else
		{
			Debug.Log("失败");
		}
	}

	/// <summary>
	/// Parses the SDK JSON: result "0" means success and also tells GameManager to refresh its UI
	/// with "0"; "1" and "2" only update loginResult, and any other code changes nothing.
	/// </summary>
	private void PayResult(string result)
	{
		Debug.Log("------------PayResult=" + result);
		SFJSONObject json = new SFJSONObject(result);
		string code = (string)json.get("result");
		string data = (string)json.get("data");
		if ("0" == code)
		{
			loginResult = "pay result = pay success " + data;
			UnityAllSceneSingleton<GameManager>.Instance.RefreshUiOfsdk("0");
		}
		else if ("1" == code)
		{
			loginResult = "pay result = pay failure" + data;
		}
		else if ("2" == code)
		{
			loginResult = "pay result = pay order No" + data;
		}
	}

	/// <summary>
	/// Handles SDK login callbacks keyed by the JSON "result" field: "0" logout, "1" login success,
	/// "2" login failure; any other code is ignored.
	/// </summary>
	private void LoginResult(string result)
	{
		SFJSONObject json = new SFJSONObject(result);
		string code = (string)json.get("result");
		string customParams = (string)json.get("customParams");
		Debug.Log("LoginResult: " + result);
		if ("0" == code)
		{
			// Logout drops the user; the game is reinitialised only if a login had succeeded
			// before.
			loginResult = "login result = logout" + customParams;
			user = null;
			if (!isDebug)
			{
				bLogined = false;
			}
			Debug.Log("LoginOut111");
			if (isLogin)
			{
				Debug.Log("LoginOut222");
				UnityAllSceneSingleton<GameManager>.Instance.ReInitAfter();
				Debug.Log("LoginOut333");
			}
		}
		else if ("1" == code)
		{
			// All userinfo fields arrive as strings; id has to parse as a long, or long.Parse
			// throws and the rest of the branch is skipped.
			SFJSONObject userInfo = (SFJSONObject)json.get("userinfo");
			if (userInfo != null)
			{
				long id = long.Parse((string)userInfo.get("id"));
				string channelId = (string)userInfo.get("channelid");
				string channelUserId = (string)userInfo.get("channeluserid");
				string userName = (string)userInfo.get("username");
				string token = (string)userInfo.get("token");
				string productCode = (string)userInfo.get("productcode");
				user = new SFOnlineUser(id, channelId, channelUserId, userName, token, productCode);
				Debug.Log("## id:" + id + " channelId:" + channelId + " ChannelUserId:" + channelUserId + " UserName:" + userName);
				Singleton<MainCharacter>.Instance.SetYJLoginData(productCode, channelId, channelUserId, token);
				// Lua hears code 1 only on the first success since isLogin was last false;
				// repeated successes just refresh user and the login data.
				if (!isLogin)
				{
					LuaBridge.Invoke("OnSdkCallBack", 1);
				}
				isLogin = true;
			}
			loginResult = "login result = login success" + customParams;
		}
		else if ("2" == code)
		{
			// Clearing isLogin here lets the next successful login notify Lua again.
			isLogin = false;
			loginResult = "login result = login failed" + customParams;
			LuaBridge.Invoke("OnSdkCallBack", 2);
		}
	}

	/// <summary>
	/// Code "0" quits only when data is "true" ("false" keeps the game running); code "1" quits at
	/// once; other codes do nothing.
	/// </summary>
	private void ExitResult(string result)
	{
		Debug.Log("------------ExitResult=" + result);
		SFJSONObject json = new SFJSONObject(result);
		string code = (string)json.get("result");
		string data = (string)json.get("data");
		if ("0" == code)
		{
			if (data.Equals("true"))
			{
				Application.Quit();
			}
			else if (data.Equals("false"))
			{
			}
		}
		else if ("1" == code)
		{
			Application.Quit();
		}
	}

	/// <summary>
	/// Restores pending purchase fields and the login flag from PlayerPrefs, wipes all prefs, and
	/// on Android only registers LoginResult as the SDK login listener.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		goodName = PlayerPrefs.GetString("goodName", string.Empty);
		money = PlayerPrefs.GetInt("money", 0);
		string goodId = PlayerPrefs.GetString("goodid", string.Empty);
		string remain = PlayerPrefs.GetString("remain", string.Empty);
		bLogined = PlayerPrefs.GetInt("login", 0) != 0;
		// desc and paytype are kept only when both a good name and a non-zero money value were
		// saved.
		if (goodName.Equals(string.Empty) || money == 0)
		{
			desc = string.Empty;
			paytype = string.Empty;
		}
		else
		{
			desc = PlayerPrefs.GetString("desc", string.Empty);
			paytype = PlayerPrefs.GetString("paytype", string.Empty);
		}
		// Must follow the reads above: it removes every PlayerPrefs key of the app, so the
		// restored values live only in memory afterwards.
		PlayerPrefs.DeleteAll();
		if (Application.platform == RuntimePlatform.Android)
		{
			using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					Debug.Log("Begin to setloginListener");
					setLoginListener(androidJavaObject.GetRawObject(), gameObject.name, "LoginResult");
				}
			}
		}
		isPause = false;
		isFocus = false;
	}

	/// <summary>
	/// On Android the back key runs the SDK exit flow on the "uc" platform; elsewhere it hands the
	/// decision to Lua's OnExitGame.
	/// </summary>
	private void Update()
	{
		if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
		{
			if (ConstTable.CurrentPlatform() == "uc")
			{
				ExitGame();
			}
			else
			{
				LuaBridge.Invoke("OnExitGame");
			}
		}
	}

	/// <summary>
	/// Outside debug mode, queues the order with zero retries and starts a query pass unless
	/// isQuerying is set.
	/// </summary>
	public void addOrderId(string orderId)
	{
		if (!isDebug)
		{
			OderId oderId = new OderId
			{
				retry = 0,
				orderId = orderId
			};
			orderIds.Add(oderId);
			if (!isQuerying)
			{
				query();
			}
		}
	}

	public void query()
	{
		doQuery();
	}

	/// <summary>
	/// Returns null when no user is logged in; otherwise the base URL followed by "?orderId=" and
	/// the order id.
	/// </summary>
	private string createQueryURL(string orderId)
	{
		if (user == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(CP_PAY_CHECK_URL);
		stringBuilder.Append("?orderId=");
		stringBuilder.Append(orderId);
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Works on the head of the queue and calls itself through query while items remain. With a
	/// logged-in user, an order added at retry 0 is incremented on 11 passes and dropped at the
	/// start of the 12th, when its retry of 11 exceeds 10.
	/// </summary>
	public void doQuery()
	{
		if (orderIds != null && orderIds.Count != 0)
		{
			OderId oderId = (OderId)orderIds[0];
			if (oderId.retry > 10)
			{
				orderIds.RemoveAt(0);
				if (orderIds.Count == 0)
				{
					return;
				}
			}
			// OderId is a struct, so the incremented copy has to be written back into the list.
			oderId = (OderId)orderIds[0];
			oderId.retry++;
			orderIds[0] = oderId;
			string url = createQueryURL(oderId.orderId);
			// Without a user no URL can be built, so the head order is removed on its first pass.
			if (url == null)
			{
				orderIds.RemoveAt(0);
				Debug.Log("user had payed oderId:" + oderId.orderId);
			}
			if (orderIds.Count != 0)
			{
				query();
			}
		}
	}

	/// <summary>
	/// Downloads synchronously, blocking the caller, and decodes the body as UTF-8; WebClient
	/// reports network errors by throwing.
	/// </summary>
	public static string executeHttpGet(string url)
	{
		using (WebClient webClient = new WebClient())
		{
			byte[] bytes = webClient.DownloadData(url);
			return Encoding.UTF8.GetString(bytes);
		}
	}

	/// <summary>
	/// Strips spaces, reads each two-character pair as a hex byte (pairs that fail to parse become
	/// 0) and decodes with Encoding.Default; e.g. "41 42" gives "AB" under an ASCII-compatible
	/// default.
	/// </summary>
	public string HexToStr(string mHex)
	{
		mHex = mHex.Replace(" ", string.Empty);
		if (mHex.Length <= 0)
		{
			return string.Empty;
		}
		byte[] bytes = new byte[mHex.Length / 2];
		for (int i = 0; i < mHex.Length; i += 2)
		{
			if (!byte.TryParse(mHex.Substring(i, 2), NumberStyles.HexNumber, null, out bytes[i / 2]))
			{
				bytes[i / 2] = 0;
			}
		}
		return Encoding.Default.GetString(bytes);
	}

	/// <summary>
	/// Reverse of HexToStr: Encoding.Default bytes as uppercase hex with the dashes removed, e.g.
	/// "AB" gives "4142".
	/// </summary>
	public string StrToHex(string mStr)
	{
		return BitConverter.ToString(Encoding.Default.GetBytes(mStr)).Replace("-", string.Empty);
	}

	/// <summary>
	/// Percent-encodes every UTF-8 byte except ASCII letters and digits, using lowercase hex; e.g.
	/// "a b" gives "a%20b". Each byte is tested on its own, so a multi-byte character such as "é"
	/// becomes "%c3%a9".
	/// </summary>
	public static string ToUrlEncode(string strCode)
	{
		StringBuilder stringBuilder = new StringBuilder();
		byte[] bytes = Encoding.UTF8.GetBytes(strCode);
		Regex regex = new Regex("^[A-Za-z0-9]+$");
		for (int i = 0; i < bytes.Length; i++)
		{
			string ch = Convert.ToChar(bytes[i]).ToString();
			if (!regex.IsMatch(ch))
			{
				stringBuilder.Append("%" + bytes[i].ToString("x2"));
			}
			else
			{
				stringBuilder.Append(ch);
			}
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Value type: a copy read from orderIds must be stored back for its changes to stick.
	/// </summary>
	private struct OderId
	{
		public int retry;

		public string orderId;
	}
}
