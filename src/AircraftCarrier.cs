/*
 * Carrier ship that owns the plane stands in its model. LoadUnit takes an airship_info, passes its
 * shipInfo to the base ship and adds a ShadowLayer child for mesh merging. In a HomeScene it then
 * calls LoadPlane, which binds each hangar to a stand child. Changes to the stands only mark
 * batching as dirty, and the merge itself is done later in FixedRun. When the carrier dies, it
 * schedules Kill on every living ship in a BattleEventScene, one after another.
 */
using System.Collections.Generic;
using UnityEngine;
using XGameEngine;

/// <summary>
/// 航母
/// </summary>
public class AircraftCarrier : BattleShip
{
    public AircraftCarrier()
	{

    }

    protected PBCommon.airship_info _aircraftData;
    public PBCommon.airship_info AircraftCarrierData
	{
		get { return _aircraftData; }
		set { _aircraftData = value; }
	}

    List<PlaneStand> _planeStands = new List<PlaneStand>();
    public List<PlaneStand> PlaneStands
    {
        get { return _planeStands; }
    }

    GameObject _ShadowLayer;

    public GameObject ShadowLayer
    {
        get { return _ShadowLayer; }
    }

    /// <summary>
    /// The dirty flags let several invalidations within one fixed step cost a single merge in
    /// FixedRun.
    /// </summary>
    private bool _batchingDirty = false;

	private bool _shadowBatchingDirty = false;

    public void InvalidateBatching()
    {
		_batchingDirty = true;
    }
	public void InvalidateShadowBatching()
	{
		_shadowBatchingDirty = true;
	}
    public override void FixedRun()
    {
        base.FixedRun();
        //合并
		if (_batchingDirty)
		{

			_batchingDirty = false;

		}
			
		if (_shadowBatchingDirty)
		{	
			// _ShadowLayer is created in LoadUnit, so this merge needs LoadUnit to have run first.
			var shadowToMerge = _ShadowLayer.GetComponent<CombineChildrenUtility>();
			if (shadowToMerge != null)
			{
				shadowToMerge.CombineChildrenInOneMesh();
			}
			_shadowBatchingDirty = false;
		}
    }


    public override void DeleteThis()
    {
        // Stands are deleted before the base ship, and null entries are skipped.
        for (int i = 0; i < _planeStands.Count; i++ )
        {
            PlaneStand stand = _planeStands[i];
            if (stand != null)
            {
                stand.DeleteThis();
            }
        }

        base.DeleteThis();
    }

    public void LoadPlane()
    {
       
        _planeStands.Clear();

        Transform StandsTra = EntityObject.transform.Find("Stand");
		if (StandsTra != null && _aircraftData.hangars != null)
        {
            //需要直接匹配
            int count = StandsTra.childCount;
            for (int i = 0; i < _aircraftData.hangars.Count; i++)
            {
                PBCommon.hangar_info info = _aircraftData.hangars[i];
				// Hangar uuid n maps to child n-1 of Stand, so uuid 1 gives child 0. Hangars whose
				// index falls outside the child count, including uuid 0, are skipped.
				int standIndex = (int)info.uuid - 1;

				if (standIndex >= count || standIndex<0 )
					continue;

				Transform standTrs = StandsTra.GetChild(standIndex);
                if (standTrs != null)
                {
                    PlaneStand stand = standTrs.GetComponent<PlaneStand>();
                    stand.ParentShip = this;
                    stand.gameObject.layer = LayerManager.PlaneStand;
                    stand.LoadUnit(info);
                    _planeStands.Add(stand);
                }
            }

			// After this sort the list is ordered by ThisID, not by hangar order.
			_planeStands.Sort((a, b) => { return a.ThisID.CompareTo(b.ThisID); });
        }


		// The flags are set even when no Stand child or hangar list was found.
		InvalidateBatching();
		InvalidateShadowBatching();
    }

    public PlaneStand GetPlaneStand(uint ThisID)
    {
        return _planeStands.Find(i => i.ThisID ==ThisID);
    }

    public override void LoadData()
    {
        _aircraftData = MainCharacter.Instance.homeInfo.airship;
        base.LoadData();

    }

    public override void LoadUnit(object objData)
    {
        _aircraftData = (PBCommon.airship_info)objData;
        base.LoadUnit(_aircraftData.shipInfo);


        // The shadow layer sits at the ship's local origin and carries the CombineChildrenUtility
        // that FixedRun merges.
        _ShadowLayer = new GameObject("ShadowLayer");
        _ShadowLayer.transform.parent = EntityObject.transform;
        _ShadowLayer.transform.localPosition = Vector3.zero;
        _ShadowLayer.AddComponent<CombineChildrenUtility>();

        HomeScene scene = XGameEngine.UnityAllSceneSingleton<SceneManager>.Instance.CurrentScene as HomeScene;
        if(scene!=null)
        {
            LoadPlane();
        }
    }

    public override void ShowUnitEffect(bool show)
    {
        base.ShowUnitEffect(show);

        // When the selected unit is one of the stands, only that stand's effect follows show and
        // all other stands are turned off. Otherwise the stands are left untouched.
        PlaneStand stand = _unit as PlaneStand;
        if (stand != null)
        {
            for (int i = 0; i < _planeStands.Count; i++)
            {
                PlaneStand ps = _planeStands[i];
                ps.ShowEffect((ps == stand) && show);
            }
        }
        
    }

	/// <summary>
	/// 飞机信息更新
	/// </summary>
	/// <param name="uuid">格子的id</param>
    public void  UpdatePlane(uint uuid)
    {
		PlaneStand p = GetPlaneStand(uuid);
        if (p != null)
        {
            p.UpdatePlane();
        }
    }

	/// <summary>
	/// 飞机库是否满了
	/// </summary>
	public bool IsFullOfPlane()
	{
		// Stops at the first stand that is not full. With no stands at all, the carrier counts as
		// full.
		bool isNotFull = false;
		for (int i = 0; i < _planeStands.Count; i++)
		{
			var p = _planeStands[i];
			isNotFull = p.IsNotFull();
			if (isNotFull)
				break;
		}

		return !isNotFull;
	}

	/// <summary>
	/// 获取正在制造的飞机的剩余时间列表
	/// </summary>
	public System.Collections.Generic.List<uint> GetQuikCompleteTimeList()
	{
		var list = new System.Collections.Generic.List<uint>();

		var curTime = XGameEngine.UnityAllSceneSingleton<GameManager>.Instance.SystemTime;

		for (int i = 0; i < _planeStands.Count; i++)
		{
			var stand = _planeStands[i];

			var endTime = stand.getProduceEndTime();

			// Stands whose end time is not after the current time are skipped. Example: end 1000
			// and now 940 adds 60.
			if (endTime > curTime)
			{
				list.Add(endTime - curTime);
			}
		}

		return list;
	}


    void StartShipBlast()
    {
        BattleEventScene curScene = XGameEngine.UnityAllSceneSingleton<SceneManager>.Instance.CurrentScene as BattleEventScene;

		if (curScene == null)
			return;

        int count = curScene.SceneShips.Count;
        int index = 0;
        for (int i = 0; i < count; i++)
        {
            if (curScene.SceneShips[i].IsDie)
            {
                continue;
            }
            else
            {
                // index counts only living ships, so the delays run 1×, 2×, 3× ShipBlastTime with
                // no gaps for dead ships.
                curScene.SceneShips[i].Invoke("Kill", ConstTable.ShipBlastTime * ++index);
            }
        }
    }

    public override void OnDie()
    {
        StartShipBlast();
        base.OnDie();
    }
}
