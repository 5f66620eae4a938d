using System;
using System.Collections.Generic;
using System.IO;
using PBCommon;
using UnityEngine;
using XGameEngine;
using Xunit;

public class ServicesTests : GameTestBase
{
    void WriteTable(string name, object tb)
    {
        // Tables are protobuf files at Config/<name>.bytes, read when StartGame runs.
        Directory.CreateDirectory(Path.Combine(dataDir, "Config"));
        using (FileStream fs = File.Create(Path.Combine(dataDir, "Config", name + ".bytes")))
            ProtoBuf.Serializer.NonGeneric.Serialize(fs, tb);
    }

    [Fact]
    public void CalcFightHashSumsTablesAttackInfoAndHomeHangars()
    {
        var guild = new guild.tb();
        guild.guildtech_levelup.Add(new guild.guildtech_levelup_item { id = 1, hpAdd = 10 });
        guild.guildtech_levelup.Add(new guild.guildtech_levelup_item { id = 2, hpAdd = 20 });
        WriteTable("guild", guild);
        var skills = new skill.tb();
        skills.@base.Add(new skill.base_item { id = 5, need_energy = 3, max_damage_target = 2, damage_range = 1 });
        skills.levelup.Add(new skill.levelup_item { id = 501, inner_cd = 1.5f, cd = 2, damage = 4, attribute_plus = 1, penetrating = 2 });
        skills.buffer.Add(new skill.buffer_item { id = 1, effect = "a", interval = 0.5f, duration = 1, max_overlap_time = 2 });
        skills.buffer_effect.Add(new skill.buffer_effect_item { id = 1, value = "b" });
        WriteTable("skill", skills);
        var ships = new battleship.tb();
        ships.ship_model.Add(new battleship.ship_model_item { id = 3, restraint_infos = "r" });
        ships.model_levelup.Add(new battleship.model_levelup_item { id = 301, hp = 100, def = 10, energy_reward = 1, energy_init = 2 });
        WriteTable("battleship", ships);
        var guns = new artillery.tb();
        guns.model_levelup.Add(new artillery.model_levelup_item { id = 9, hp = 5, def = 1, range = 2, damage = 3, penetrating = 1, hurt_ship_when_die = 0.5f });
        WriteTable("artillery", guns);
        var planes = new plane.tb();
        planes.levelup.Add(new plane.levelup_item { id = 11, hp = 7, def = 1, damage = 2, penetrating = 1 });
        WriteTable("plane", planes);
        StartGame();
        // With the tables loaded but no lookup or home data yet, the hash is zero.
        Assert.Equal(0u, gm.CalcFightHash());

        var ship = new ship_info { id = 301 };
        ship.skillInfos.Add(new skill_info { id = 501 });
        ship.mainguns.Add(new maingun_info { gunid = 9 });
        var look = new PBMap.lookup_ack { target = new PBMap.lookup_target() };
        look.attacker_teckids.Add(1);
        look.defencer_teckids.Add(2);
        look.target.ships.Add(ship);
        look.target.oships.Add(new ship_other_info { ship = new ship_info { id = 301 } });
        // With true, the command is dispatched locally as if the server had sent it.
        GameManager.SendCommand(look, true);
        var home = new home_info { airship = new airship_info() };
        home.airship.hangars.Add(new hangar_info { uuid = 1, planeId = 11 });
        home.airship.hangars.Add(new hangar_info { uuid = 2, planeId = 11, fire = 1 });
        GameManager.SendCommand(home, true);
        var unlock = new unlockPlaneInfo { planeId = 11 };
        unlock.skillInfos.Add(new skill_info { id = 501 });
        GameManager.SendCommand(new PBShip.unlockPlane_bc_ack { unlockPlane = unlock }, true);
        // Frames run until the unlock, sent last, has been handled.
        Until(() => Singleton<MainCharacter>.Instance.GetUnLockPlaneInfo(11) != null);

        // techs 30; buffers 'a' 97 + 50 + 100 + 2 and 'b' 98; the hangar in 11 + skill 501 (6 + 357);
        // the ship 'r' 114 + 113 + skill 363 + gun 62; the other ship 'r' 114 + 113.
        Assert.Equal(1630u, gm.CalcFightHash());

        // Parts from the existing comment: 30 + 249 + 98 + 374 + 652 + 227 = 1630.
        gm.SaveSysTimeInfo(1000);
        Assert.Equal(1000u, gm.SystemTime);
    }

    [Fact]
    public void CalcFightHashAddsNothingForShipWithMissingRows()
    {
        var ships = new battleship.tb();
        ships.ship_model.Add(new battleship.ship_model_item { id = 3, restraint_infos = "r" });
        ships.model_levelup.Add(new battleship.model_levelup_item { id = 301, hp = 100, def = 13 });
        WriteTable("battleship", ships);
        StartGame();
        var look = new PBMap.lookup_ack { target = new PBMap.lookup_target() };
        // Ship 505 has no model_levelup row. It comes first, so a missing row must not stop the
        // ships after it.
        look.target.ships.Add(new ship_info { id = 505 });
        look.target.ships.Add(new ship_info { id = 301 });
        GameManager.SendCommand(look, true);
        Until(() => gm.MapHandler.attack_info != null);

        // 'r' 114 + 113 for ship 301; nothing for ship 505.
        Assert.Equal(227u, gm.CalcFightHash());
    }

    [Fact]
    public void LanguageDetectedOnFirstRunThenTranslatedAndStored()
    {
        var tb = new translate.tb();
        tb.xls.Add(new translate.xls_item { ChineseSimplified = "你好", German = "Hallo", English = "Hello" });
        tb.xls.Add(new translate.xls_item { ChineseSimplified = "船", English = "Ship" });
        WriteTable("translate", tb);
        StartGame();

        // The language is read from the environment on the first access after start and then
        // stored. Changing the variable afterwards has no effect.
        Environment.SetEnvironmentVariable("UNITY_SYSTEM_LANGUAGE", "ChineseTraditional");
        Assert.Equal("ChineseTraditional", LanguageManager.myCurrentLanguage);
        Assert.Equal(SystemLanguage.ChineseTraditional, LanguageManager.CurrentLanguage);
        Environment.SetEnvironmentVariable("UNITY_SYSTEM_LANGUAGE", "German");
        Assert.Equal("ChineseTraditional", LanguageManager.myCurrentLanguage);

        LanguageManager.myCurrentLanguage = "German";
        Assert.Equal("German", LanguageManager.myCurrentLanguage);
        // Lookup goes by the ChineseSimplified text. A row with no German, or text with no row,
        // comes back unchanged.
        Assert.Equal("Hallo", LanguageManager.Translate("你好"));
        Assert.Equal("船", LanguageManager.Translate("船"));
        Assert.Equal("无", LanguageManager.Translate("无"));
        LanguageManager.myCurrentLanguage = "ChineseSimplified";
        Assert.Equal("你好", LanguageManager.TranslateString("你好"));
    }

    const string Map = @"<maps>
  <homemap name='normal'>
    <layer name='water'>
      <area name='w1'>
        <group name='g1' pos='(1,0,0)' rotation='(0,0,0,1)' scale='(1,1,1)'>
          <prefab name='sea' asset='Water/sea.prefab' pos='(0,0,0)' rotation='(0,0,0,1)' scale='(2,2,2)'/>
        </group>
      </area>
    </layer>
    <layer name='island'>
      <area name='i1'>
        <group name='g2' pos='(0,0,5)' rotation='(0,0,0,1)' scale='(1,1,1)'>
          <prefab name='rock' asset='Island/rock.prefab' pos='(0,1,0)' rotation='(0,0,0,1)' scale='(1,1,1)' lightmapIndex='2' lightmapScaleOffset='(1,1,0,0)'/>
          <prefab name='area_attribute' asset='Area/shallow.prefab' type='Shallow' finalspeed='3' acceleration='1' areaLevel='1' areaSize='(100,100)'/>
        </group>
      </area>
    </layer>
    <layer name='common'>
      <area name='c1'>
        <group name='g3' pos='(0,0,0)' rotation='(0,0,0,1)' scale='(1,1,1)'/>
      </area>
    </layer>
  </homemap>
  <attackmap name='7'>
    <layer name='sea'>
      <group name='g4' pos='(0,2,0)' rotation='(0,0,0,1)' scale='(1,1,1)'>
        <prefab name='wreck' asset='Sea/wreck.prefab' pos='(3,0,0)' rotation='(0,0,0,1)' scale='(1,1,1)'/>
      </group>
    </layer>
  </attackmap>
</maps>";

    [Fact]
    public void MapManagerBuildsHomeRandomAndAttackMaps()
    {
        File.WriteAllText(Path.Combine(dataDir, "map.xml"), Map);
        StartGame();
        MapManager.Instance.Load("map.xml");
        MapManager.Instance.LoadMapPrefabs("normal");

        // Each layer is given the area to build. Only the water layer is named here.
        GameObject home = MapManager.Instance.CreateMap(new Dictionary<string, string> { { "water", "w1" } });
        Transform g1 = home.transform.Find("water/g1");
        Assert.Equal(new Vector3(1, 0, 0), g1.localPosition);
        Assert.Equal(new Vector3(2, 2, 2), g1.Find("sea").localScale);
        // Water prefabs get no Rigidbody, while the island rock in the random map gets a kinematic
        // one.
        Assert.Null(g1.Find("sea").GetComponent<Rigidbody>());

        Assert.NotNull(MapManager.Instance.CreateMapCommonLayer().transform.Find("common/g3"));

        GameObject random = MapManager.Instance.CreateMapWithRandomArea();
        Assert.NotNull(random.transform.Find("water/g1/sea"));
        Transform rock = random.transform.Find("island/g2/rock");
        // World position is group (0,0,5) plus prefab (0,1,0) under unit scale and identity
        // rotation, giving (0,1,5).
        Assert.Equal(new Vector3(0, 1, 5), rock.position);
        Assert.True(rock.GetComponent<Rigidbody>().isKinematic);
        // The area_attribute prefab is named after its asset file, "shallow".
        Assert.NotNull(random.transform.Find("island/g2/shallow"));

        // The current scene is switched to Attack before the attack map is built.
        SceneManager.Instance.CurrentScene = new SceneBase(SceneID.Attack);
        GameObject attack = MapManager.Instance.CreateAttackMap(7u);
        // Group (0,2,0) plus prefab (3,0,0) gives (3,2,0). Attack map layers hold groups without
        // areas.
        Assert.Equal(new Vector3(3, 2, 0), attack.transform.Find("sea/g4/wreck").position);
    }

    [Fact]
    public void CommonSdkHandlesSdkResultsOrdersAndEncodings()
    {
        StartGame();
        CommonSdk sdk = CommonSdk.Create();
        Lua("sdk = {} function OnSdkCallBack(n) sdk[#sdk + 1] = n end function PaySuccessCallback(id) paid = id end");
        string login = "{\"result\":\"1\",\"customParams\":\"\",\"userinfo\":{\"id\":\"42\",\"channelid\":\"c1\",\"channeluserid\":\"u1\",\"username\":\"n\",\"token\":\"t\",\"productcode\":\"p\"}}";
        sdk.SendMessage("LoginResult", login);
        // The repeated login result reaches OnSdkCallBack only once, so the list is "1,2" and not
        // "1,1,2".
        sdk.SendMessage("LoginResult", login);
        Assert.Equal(42, sdk.user.id);
        Assert.Equal("t", Singleton<MainCharacter>.Instance.Token);
        sdk.SendMessage("LoginResult", "{\"result\":\"2\",\"customParams\":\"\"}");
        Assert.Equal("1,2", Lua("return table.concat(sdk, ',')"));

        // Only result "0" calls PaySuccessCallback.
        sdk.SendMessage("PayResult", "{\"result\":\"1\",\"data\":\"x\"}");
        Assert.Null(Lua("return paid"));
        sdk.SendMessage("PayResult", "{\"result\":\"0\",\"data\":\"x\"}");
        Assert.Equal("0", Lua("return paid"));

        // Quit is requested only when data is "true".
        sdk.SendMessage("ExitResult", "{\"result\":\"0\",\"data\":\"false\"}");
        Assert.False(UnityPlayer.QuitRequested);
        sdk.SendMessage("ExitResult", "{\"result\":\"0\",\"data\":\"true\"}");
        Assert.True(UnityPlayer.QuitRequested);

        sdk.isQuerying = true;
        sdk.addOrderId("A");
        sdk.addOrderId("B");
        // Once isDebug is set, "C" is not queued, which leaves two order ids.
        sdk.isDebug = true;
        sdk.addOrderId("C");
        Assert.Equal(2, sdk.orderIds.Count);
        sdk.query();
        Assert.Empty(sdk.orderIds);

        Assert.Equal("4142", sdk.StrToHex("AB"));
        // HexToStr accepts spaces between byte pairs.
        Assert.Equal("AB", sdk.HexToStr("41 42"));
        // Percent codes come out lower-case, and é is encoded as its two UTF-8 bytes.
        Assert.Equal("a%26%0a%c3%a9", CommonSdk.ToUrlEncode("a&\né"));
    }
}
