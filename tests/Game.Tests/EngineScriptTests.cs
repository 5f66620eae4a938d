/*
 * Exercises game scripts on UnityPlayer's simulated loop. MoveInfo and ShipMoveInfo are stepped
 * directly with a fixed 0.1-second step. SceneBlur, BattleHeader and ArrowIndicatorGenerator are
 * attached to GameObjects and run by UnityPlayer.Frame calls.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class EngineScriptTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test here starts with a reset player.
    /// </summary>
    public EngineScriptTests() { UnityPlayer.Reset(); }

    [Fact]
    public void MoveInfoReachesFinalSpeedOnceEachWay()
    {
        var m = new MoveInfo { curSpeed = 0 };
        m.Calculate(10, 5);
        int arrivals = 0;
        // Thirty steps of 0.1 give three seconds, enough to reach speed 10; Update returns true
        // only on the step that arrives, and the move then stays constant.
        for (int i = 0; i < 30; i++) if (m.Update(0.1f)) arrivals++;
        Assert.Equal(1, arrivals);
        Assert.Equal(10, m.curSpeed);
        Assert.Equal(MoveType.ConstantSpeed, m.moveType);

        // Calculating a lower target from speed 10 chooses SubSpeed, and the slowdown again
        // reports arrival exactly once.
        m.Calculate(4, 5);
        Assert.Equal(MoveType.SubSpeed, m.moveType);
        arrivals = 0;
        for (int i = 0; i < 30; i++) if (m.Update(0.1f)) arrivals++;
        Assert.Equal(1, arrivals);
        Assert.Equal(4, m.curSpeed);
    }

    [Fact]
    public void ShipMoveInfoMovesOutToDistanceAndBackToCentre()
    {
        var s = new ShipMoveInfo();
        s.SetDistance(5, 3);
        s.Calculate(2, MoveType.AddSpeed);
        float d = 0;
        // Steps until the move stops, keeping the last distance: it ends exactly at 5, and one
        // more Update leaves it there.
        for (int i = 0; i < 100 && s.IsMoving(); i++) { s.Update(0.1f); d = s.GetDistance(0.1f); }
        Assert.False(s.IsMoving());
        Assert.Equal(5, d);
        s.Update(0.1f);
        Assert.Equal(5, s.GetDistance(0.1f));

        s.GoBackCenter();
        Assert.True(s.IsMoving());
        for (int i = 0; i < 100 && s.IsMoving(); i++) { s.Update(0.1f); d = s.GetDistance(0.1f); }
        Assert.Equal(0, d);
    }

    [Fact]
    public void SceneBlurRampsInThenBlursThroughMaterialAndPassesThroughWhenOut()
    {
        var camObject = new GameObject("Main Camera");
        Camera cam = camObject.AddComponent<Camera>();
        cam.targetTexture = new RenderTexture(800, 600, 24, RenderTextureFormat.ARGB32);
        SceneBlur blur = camObject.AddComponent<SceneBlur>();
        // Gives SceneBlur its first frame before any blur is asked for.
        UnityPlayer.Frame();
        blur.StartBlurIn();
        UnityPlayer.Frame();
        // After one frame the ramp is under way but unfinished; 25 more frames bring BlurSize to
        // exactly 1.
        Assert.InRange(blur.BlurSize, 0.01f, 0.99f);
        for (int i = 0; i < 25; i++) UnityPlayer.Frame();
        Assert.Equal(1, blur.BlurSize);

        var material = (Material)typeof(SceneBlur).GetField("material", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(blur);
        Assert.Equal("Custom/GaussianBlur", material.shader.name);
        Assert.Equal(2, material.GetFloat("_blurSize"));

        blur.StartBlurOut();
        // -1 marks the material: after StartBlurOut a frame leaves it untouched, yet the target
        // texture is updated exactly once, so the image is passed through without the blur.
        material.SetFloat("_blurSize", -1);
        uint frames = cam.targetTexture.updateCount;
        UnityPlayer.Frame();
        Assert.Equal(-1, material.GetFloat("_blurSize"));
        Assert.Equal(frames + 1, cam.targetTexture.updateCount);
    }

    [Fact]
    public void BattleHeaderTurnsWithMainCamera()
    {
        var camObject = new GameObject("Main Camera") { tag = "MainCamera" };
        camObject.AddComponent<Camera>();
        var header = new GameObject("Header").AddComponent<BattleHeader>();
        header.luaBridge = new GameObject("Bridge").AddComponent<UILuaBridge>();
        // A 30-degree turn about y; after one frame the header's bridge must carry the camera's
        // rotation to five decimal places.
        camObject.transform.rotation = Quaternion.AngleAxis(30, new Vector3(0, 1, 0));
        UnityPlayer.Frame();
        Assert.Equal(camObject.transform.rotation.y, header.luaBridge.transform.rotation.y, 5);
    }

    [Fact]
    public void AnimatorDoneSwitchesAnimatorOff()
    {
        var go = new GameObject("Anim");
        var done = go.AddComponent<AnimatorDone>();
        done.anim = go.AddComponent<Animator>();
        done.OnAnimatorDone();
        Assert.False(done.anim.enabled);
    }
}

public class ArrowIndicatorGeneratorTests
{
    [Fact]
    public void MakesMaxCellCountCellsEachCurveAdvancedDeltaTimeMore()
    {
        // This class has no constructor, so the player is reset here.
        UnityPlayer.Reset();
        var cell = new GameObject("Cell");
        new GameObject("Curve").transform.SetParent(cell.transform);
        cell.transform.GetChild(0).gameObject.AddComponent<NcCurveAnimation>();
        var gen = new GameObject("Generator").AddComponent<ArrowIndicatorGenerator>();
        gen.IndicatorCell = cell;
        gen.MaxCellCount = 4;
        gen.DeltaTime = 0.5f;
        UnityPlayer.Frame();
        Assert.Equal(4, gen.transform.childCount);
        for (int i = 0; i < 4; i++)
        {
            Assert.Equal(Vector3.zero, gen.transform.GetChild(i).localPosition);
            // Cell i starts its curve i × DeltaTime in, giving 0, 0.5, 1.0 and 1.5 seconds for the
            // four cells.
            Assert.Equal(i * 0.5f, gen.transform.GetChild(i).GetComponentInChildren<NcCurveAnimation>().GetElapsedTime(), 4);
        }
    }
}
