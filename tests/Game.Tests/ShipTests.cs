/*
 * Checks grid pathfinding and aircraft carrier behaviour. PathFinderTests give AStarPathFinder and
 * Maze a block callback that returns true for cells that cannot be entered, then check the route
 * they return. ShipTests start the game, build a carrier from an airship_info with three hangars
 * through the Carrier helper, and check plane stands, shadow merging, the chain of blasts when the
 * carrier dies, and the blur ramp of SceneFocusEffect.
 */
using System.Collections.Generic;
using System.Linq;
using PBCommon;
using UnityEngine;
using XGameEngine;
using Xunit;

public class PathFinderTests
{
    [Fact]
    public void FindPathGoesRoundWallInTravelOrderAndFailsWhenWalledIn()
    {
        // A 6x6 grid with a wall at x = 2 from y = 0 to 4; the way round is through (2, 5).
        var finder = new AStarPathFinder();
        // Everything outside 6x6 is blocked, and so is column x = 2 for y 0 to 4, which leaves (2,
        // 5) as the only gap.
        finder.Init(new Vector2(6, 6), (x, y) => x >= 6 || y >= 6 || (x == 2 && y <= 4));
        Stack<Vector2> path = finder.FindPath(new Vector2(0, 0), new Vector2(4, 0));
        // Enumerating the stack yields its pop order, so index 0 is the first point travelled.
        List<Vector2> points = path.ToList();
        Assert.Equal(new Vector2(0, 0), points[0]);
        Assert.Equal(new Vector2(4, 0), points[points.Count - 1]);
        Assert.Contains(new Vector2(2, 5), points);
        for (int i = 1; i < points.Count; i++)
        {
            // Each step moves at most one cell on each axis, so diagonal moves count as adjacent.
            Assert.True(Mathf.Abs(points[i].x - points[i - 1].x) <= 1 && Mathf.Abs(points[i].y - points[i - 1].y) <= 1);
            Assert.False(points[i].x == 2 && points[i].y <= 4);
        }

        // Columns 3 to 5 are blocked for y 0 to 2, except the goal (4, 1). All eight neighbours of
        // the goal are blocked, so no route reaches it.
        finder.Init(new Vector2(6, 6), (x, y) => x >= 6 || y >= 6 || (x >= 3 && x <= 5 && y <= 2 && !(x == 4 && y == 1)));
        Assert.Null(finder.FindPath(new Vector2(0, 0), new Vector2(4, 1)));
    }

    [Fact]
    public void MazeKeepsDiagonalStepsOffBlockedCornersUnlessIgnored()
    {
        // A 2x2 grid with (1, 0) blocked, so a diagonal step from (0, 0) to (1, 1) would cut past
        // that blocked corner.
        BlockFunc block = (x, y) => x > 1 || y > 1 || (x == 1 && y == 0);
        Point corner = new Maze(block).FindPath(new Point(0, 0), new Point(1, 1), false);
        // The route is read backwards through ParentPoint links: (1, 1) then (0, 1) then (0, 0),
        // going round the corner instead of cutting it.
        Assert.Equal(new[] { 1, 1, 0, 1, 0, 0 }, new[] { corner.X, corner.Y, corner.ParentPoint.X, corner.ParentPoint.Y, corner.ParentPoint.ParentPoint.X, corner.ParentPoint.ParentPoint.Y });
        // With true the diagonal is allowed, so the start is the goal's direct parent.
        Point cut = new Maze(block).FindPath(new Point(0, 0), new Point(1, 1), true);
        Assert.Equal(0, cut.ParentPoint.X);
        Assert.Equal(0, cut.ParentPoint.Y);
    }
}

public class ShipTests : GameTestBase
{
    /// <summary>
    /// Hangar uuids 3, 1 and 7. Hangar 1 has no plane (planeId 0) and the others have plane 5.
    /// Hangar 3 finishes producing at 1030 and the others at 900.
    /// </summary>
    AircraftCarrier Carrier(out airship_info data)
    {
        data = new airship_info { shipInfo = new ship_info { id = 101 } };
        foreach (uint uuid in new uint[] { 3, 1, 7 })
            data.hangars.Add(new hangar_info { uuid = uuid, planeId = uuid == 1 ? 0u : 5u, produceEndTime = uuid == 3 ? 1030u : 900u });
        var carrier = new GameObject("Carrier").AddComponent<AircraftCarrier>();
        carrier.LoadUnit(data);
        return carrier;
    }

    [Fact]
    public void CarrierLoadsStandsInHomeSceneOnlyAndReportsThem()
    {
        StartGame();
        airship_info data;
        AircraftCarrier carrier = Carrier(out data);
        // A "Stand" object under EntityObject holds three PlaneStand children.
        var stands = new GameObject("Stand");
        stands.transform.SetParent(carrier.EntityObject.transform);
        for (int i = 0; i < 3; i++)
        {
            var stand = new GameObject("Stand" + i);
            stand.transform.SetParent(stands.transform);
            stand.AddComponent<PlaneStand>();
        }
        carrier.LoadUnit(data);
        // Outside HomeScene, loading attaches no stands.
        Assert.Empty(carrier.PlaneStands);
        SceneManager.Instance.CurrentScene = new HomeScene();
        carrier.LoadUnit(data);
        Assert.Equal(new uint[] { 1, 3 }, carrier.PlaneStands.Select(s => s.ThisID));
        Assert.Same(carrier, carrier.PlaneStands[0].ParentShip);
        Assert.Equal(LayerManager.PlaneStand, carrier.PlaneStands[1].gameObject.layer);
        // The stand answering ID 3 is the third child.
        Assert.Same(stands.transform.GetChild(2).GetComponent<PlaneStand>(), carrier.GetPlaneStand(3));
        Assert.False(carrier.IsFullOfPlane());
        // Only the data object changes, with no reload, so the carrier reads the same hangar_info
        // objects it was loaded from.
        data.hangars[1].planeId = 5;
        Assert.True(carrier.IsFullOfPlane());

        gm.SaveSysTimeInfo(1000);
        // At time 1000 only hangar 3 is still producing: 1030 - 1000 = 30. The hangars that end at
        // 900 are already done.
        Assert.Equal(new List<uint> { 30 }, carrier.GetQuikCompleteTimeList());

        PlaneStand firstStand = carrier.PlaneStands[0];
        carrier.DeleteThis();
        // Unity's bool conversion is false for destroyed objects, so the stand is destroyed
        // together with the carrier.
        Assert.False(firstStand);
        Assert.False(carrier);
    }

    [Fact]
    public void FixedRunMergesShadowLayerOnceAfterInvalidation()
    {
        StartGame();
        airship_info data;
        AircraftCarrier carrier = Carrier(out data);
        var shadow = new GameObject("Shadow");
        shadow.transform.SetParent(carrier.ShadowLayer.transform);
        Renderer part = shadow.AddComponent<Renderer>();
        carrier.InvalidateShadowBatching();
        // One frame after invalidation, the child renderer is turned off and the layer's own
        // renderer is turned on.
        UnityPlayer.Frame();
        Assert.False(part.enabled);
        Assert.True(carrier.ShadowLayer.GetComponent<Renderer>().enabled);
        part.enabled = true;
        UnityPlayer.Frame();
        // The re-enabled part stays on, so the merge runs once per invalidation and not every
        // frame.
        Assert.True(part.enabled);
    }

    [Fact]
    public void CarrierDeathBlastsLivingShipsShipBlastTimeApart()
    {
        StartGame();
        airship_info data;
        AircraftCarrier carrier = Carrier(out data);
        var scene = new BattleEventScene();
        SceneManager.Instance.CurrentScene = scene;
        BattleShip dead = new GameObject("Dead").AddComponent<BattleShip>();
        // A ship killed before the carrier is skipped by the blast chain.
        dead.Kill();
        BattleShip first = new GameObject("First").AddComponent<BattleShip>();
        BattleShip second = new GameObject("Second").AddComponent<BattleShip>();
        scene.SceneShips.AddRange(new[] { carrier, dead, first, second });

        carrier.Kill();
        Assert.True(carrier.IsDie);
        Assert.False(carrier.EntityObject.activeSelf);
        Assert.False(first.IsDie);
        // Living ships die one per ShipBlastTime, in SceneShips order.
        UnityPlayer.Frame(ConstTable.ShipBlastTime);
        Assert.True(first.IsDie);
        Assert.False(second.IsDie);
        UnityPlayer.Frame(ConstTable.ShipBlastTime);
        Assert.True(second.IsDie);
    }

    [Fact]
    public void SceneFocusEffectRampsBlurInAndOutAndRestoresCullingMask()
    {
        StartGame();
        var camObject = new GameObject("Main Camera");
        Camera cam = camObject.AddComponent<Camera>();
        cam.cullingMask = -1;
        SceneFocusEffect focus = camObject.AddComponent<SceneFocusEffect>();
        UnityPlayer.Frame();
        // After the first frame, the camera stops drawing the selected layer.
        Assert.Equal(~LayerManager.SelectedMask, cam.cullingMask);

        focus.StartBlurIn();
        UnityPlayer.Frame(1);
        // After 1 second the blur is partway between 1 and 6.
        Assert.InRange(focus._BlurSize, 1.1f, 5.9f);
        UnityPlayer.Frame(1.1f);
        Assert.Equal(6, focus._BlurSize);

        focus.StartBlurOut();
        UnityPlayer.Frame(1);
        Assert.True(focus.enabled);
        UnityPlayer.Frame(1.1f);
        // After 2.1 seconds in all, the blur is back at 1, the camera draws all layers again and
        // the effect is disabled.
        Assert.Equal(1, focus._BlurSize);
        Assert.Equal(-1, cam.cullingMask);
        Assert.False(focus.enabled);

        focus.StartBlurIn();
        // StartBlurIn hides the selected layer at once, without waiting for a frame.
        Assert.Equal(~LayerManager.SelectedMask, cam.cullingMask);
    }
}
