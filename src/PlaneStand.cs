using UnityEngine;
using XGameEngine;

/// <summary>
/// A plane stand of an aircraft carrier, showing the hangar of the same uuid.
/// </summary>
public class PlaneStand : MonoBehaviour
{
    private PBCommon.hangar_info _info;

    public AircraftCarrier ParentShip { get; set; }

    public uint ThisID { get; private set; }

    public bool EffectShown { get; private set; }

    public void LoadUnit(PBCommon.hangar_info info)
    {
        _info = info;
        ThisID = info.uuid;
    }

    public void DeleteThis()
    {
        Destroy(gameObject);
    }

    public void ShowEffect(bool show)
    {
        EffectShown = show;
    }

    /// <summary>
    /// Reloads the hangar from the player's home.
    /// </summary>
    public void UpdatePlane()
    {
        PBCommon.home_info home = Singleton<MainCharacter>.Instance.homeInfo;
        if (home == null || home.airship == null) return;
        PBCommon.hangar_info info = home.airship.hangars.Find(h => h.uuid == ThisID);
        if (info != null) LoadUnit(info);
    }

    /// <summary>
    /// True while the hangar holds no plane.
    /// </summary>
    public bool IsNotFull()
    {
        return _info == null || _info.planeId == 0;
    }

    /// <summary>
    /// When the plane being made is done, in server time; 0 when none is being made.
    /// </summary>
    public uint getProduceEndTime()
    {
        return _info != null ? _info.produceEndTime : 0;
    }
}
