/*
 * UserCommonHandler writes homeInfo and PlaneCommonHandler calls AddUnLockPlane when those
 * messages arrive. MyHomeInfo and homeInfo both read the same _homeInfo field. The four login
 * properties change only through SetYJLoginData.
 */
using System.Collections.Generic;
using PBCommon;

/// <summary>
/// The player: the home the server last sent, the planes it reported unlocked, and the channel
/// login.
/// </summary>
public class MainCharacter : XGameEngine.Singleton<MainCharacter>
{
    public static int ServerIdMain;

    private home_info _homeInfo;
    /// <summary>
    /// The dictionary is keyed by planeId, so a second report for the same plane replaces the
    /// first.
    /// </summary>
    private readonly Dictionary<uint, unlockPlaneInfo> _unlockPlanes = new Dictionary<uint, unlockPlaneInfo>();

    public string ProductCode { get; private set; }
    public string ChannelId { get; private set; }
    public string ChannelUserId { get; private set; }
    public string Token { get; private set; }

    public home_info MyHomeInfo
    {
        get { return _homeInfo; }
    }

    public home_info homeInfo
    {
        get { return _homeInfo; }
        set { _homeInfo = value; }
    }

    public void AddUnLockPlane(unlockPlaneInfo info)
    {
        _unlockPlanes[info.planeId] = info;
    }

    public unlockPlaneInfo GetUnLockPlaneInfo(uint planeId)
    {
        unlockPlaneInfo info;
        // An unknown plane id gives null rather than throwing.
        return _unlockPlanes.TryGetValue(planeId, out info) ? info : null;
    }

    public void SetYJLoginData(string productCode, string channelId, string channelUserId, string token)
    {
        ProductCode = productCode;
        ChannelId = channelId;
        ChannelUserId = channelUserId;
        Token = token;
    }
}
