/// <summary>
/// 战斗操作面板
/// </summary>
using UnityEngine;
using XGameEngine;

/// <summary>
/// Start and Update are empty, so this component adds no behaviour.
/// </summary>
public class BattleOptPanel : MonoBehaviour
{

    void Start()
    {

    }

    void Update()
    {

    }
}
