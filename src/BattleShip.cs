using UnityEngine;

/// <summary>
/// A ship of the scene: its object made from its prefab row, and its death.
/// </summary>
public class BattleShip : MonoBehaviour
{
    /// <summary>
    /// The selected unit of the ship.
    /// </summary>
    protected object _unit;

    private GameObject _entityObject;
    private bool _isDie;

    public GameObject EntityObject
    {
        get { return _entityObject; }
    }

    public bool IsDie
    {
        get { return _isDie; }
    }

    private void FixedUpdate()
    {
        FixedRun();
    }

    public virtual void FixedRun()
    {
    }

    /// <summary>
    /// Removes the ship from the scene.
    /// </summary>
    public virtual void DeleteThis()
    {
        Destroy(gameObject);
    }

    public virtual void LoadData()
    {
    }

    /// <summary>
    /// Loads the ship from its ship_info. The ship's object is made once, from the prefab of its
    /// base row (a blank placeholder where the art would be), and kept on later loads.
    /// </summary>
    public virtual void LoadUnit(object objData)
    {
        if (_entityObject != null) return;
        PBCommon.ship_info info = objData as PBCommon.ship_info;
        battleship.ship_base_item row = null;
        if (info != null) DataManager.battleship_ship_base.TryGetValue(DataManager.LevelID2BaseID(info.id), out row);
        _entityObject = ResourcesManager.Instance.GetGameObject(gameObject, row != null ? row.prefab : "Entity", true);
    }

    public virtual void ShowUnitEffect(bool show)
    {
    }

    /// <summary>
    /// The ship dies: it is marked dead and OnDie runs, once.
    /// </summary>
    public void Kill()
    {
        if (_isDie) return;
        _isDie = true;
        OnDie();
    }

    /// <summary>
    /// Hides the dead ship's object.
    /// </summary>
    public virtual void OnDie()
    {
        if (_entityObject != null) _entityObject.SetActive(false);
    }
}
