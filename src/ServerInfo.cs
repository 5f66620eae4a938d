using System.Collections.Generic;

/// <summary>
/// The portal's server list, read with LitJson.
/// </summary>
public class ServerInfo
{
    public List<ServerData> servers = new List<ServerData>();
    public string noticetips;
    public string chineseNoticetips;
    public string englishNoticetips;
    public WhiteList whitelist = new WhiteList();
}

/// <summary>
/// External IPs and account names let in while the servers are closed.
/// </summary>
public class WhiteList
{
    public List<string> Ips = new List<string>();
    public List<string> AccountNames = new List<string>();
}

public class ServerData
{
    public int ServerId;
    public string ServerName;
    public string HttpConnectIP;
    public List<ZoneInfo> Zones = new List<ZoneInfo>();
}

/// <summary>
/// A zone of a server. State 0 is closed, 1 and 3 are under maintenance.
/// </summary>
public class ZoneInfo
{
    public int ZoneId;
    public string ZoneName;
    public int State;
    public string TipString;
    public string YiPayURL;
    public ZoneConnectInfo ZoneConnectIP;
}

/// <summary>
/// Where the zone's game server listens.
/// </summary>
public class ZoneConnectInfo
{
    public string ip;
    public int port;
}

/// <summary>
/// The portal's login answer: the user id (-2 when refused) and the zone ids as a JSON array text.
/// </summary>
public class UserTokenInfo
{
    public string areaids;
    public int userid;
}
