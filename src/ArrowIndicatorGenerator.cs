using UnityEngine;
using System.Collections;

/// <summary>
/// 生成指示器
/// </summary>
public class ArrowIndicatorGenerator : MonoBehaviour
{

	// Specify a GameObject of a indicator.
	public GameObject IndicatorCell;

	// Delta of time.
	// 时间差
	public float DeltaTime=0.3f;

	// Count of indicator.
	// 箭头的数量
	public int MaxCellCount=10;

	void Start()
	{
		StartCoroutine(Generate());
	}

	/// <summary>
	/// Generate indicator.
	/// </summary>
	IEnumerator Generate()
	{

		float total = 0;

		// Each copy's curve animation is advanced DeltaTime more than the previous one: with 0.3
		// and 10 cells, the offsets run from 0 to 2.7.
		for (int i = 0; i < MaxCellCount; i++)
		{
			GameObject ga = (GameObject)Object.Instantiate(IndicatorCell);

			XGameEngine.HelperTool.ChangeParentAtOrigin(ga, this.gameObject);

			NcCurveAnimation curveAnimation = ga.GetComponentInChildren<NcCurveAnimation>();

			curveAnimation.AdjustfElapsedTime(total);

			total += DeltaTime;
		}

		yield return null;
	}

	void Update()
	{

	}
}
