/*
 * OnInit reads each tb root through Load and hands its row lists to Fill, which empties the
 * matching static table and keys every row by its id, or a translate row by its ChineseSimplified
 * text. The tables are created empty with the class, so reads made before OnInit find nothing.
 * Lookups go through Table's indexer, and level ids reach their base rows through LevelID2BaseID.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The config tables, read from the data folder's Config/NAME.bytes as protobuf tb roots and kept
/// by row id (translate by its source text). A missing table stays empty and a missing row reads
/// as null. A level row's id is its base row's id times 100 plus its level.
/// </summary>
public class DataManager : XGameEngine.UnityAllSceneSingleton<DataManager>
{
    public static Table<uint, skill.levelup_item> skill_levelup = new Table<uint, skill.levelup_item>();
    public static Table<uint, skill.base_item> skill_base = new Table<uint, skill.base_item>();
    public static Table<uint, skill.buffer_item> skill_buffer = new Table<uint, skill.buffer_item>();
    public static Table<uint, skill.buffer_effect_item> skill_buffer_effect = new Table<uint, skill.buffer_effect_item>();
    public static Table<uint, guild.guildtech_levelup_item> guildtech_levelup_items = new Table<uint, guild.guildtech_levelup_item>();
    public static Table<uint, battleship.ship_base_item> battleship_ship_base = new Table<uint, battleship.ship_base_item>();
    public static Table<uint, battleship.ship_model_item> battleship_ship_model = new Table<uint, battleship.ship_model_item>();
    public static Table<uint, battleship.model_levelup_item> battleship_model_levelup = new Table<uint, battleship.model_levelup_item>();
    public static Table<uint, artillery.model_levelup_item> artillery_levelup = new Table<uint, artillery.model_levelup_item>();
    public static Table<uint, plane.levelup_item> plane_levelup = new Table<uint, plane.levelup_item>();
    public static Table<string, translate.xls_item> xls_translate = new Table<string, translate.xls_item>();

    /// <summary>A table's rows by key; a missing row reads as null.</summary>
    public class Table<TKey, TRow> : Dictionary<TKey, TRow> where TRow : class
    {
        /// <summary>
        /// This hides Dictionary's indexer only where the static type is Table. Through a
        /// Dictionary reference, as in Fill, the base indexer runs instead: it sets rows, and it
        /// throws KeyNotFoundException on a missing key.
        /// </summary>
        public new TRow this[TKey key]
        {
            get { TRow row; return TryGetValue(key, out row) ? row : null; }
        }
    }

    private static T Load<T>(string name) where T : new()
    {
        string file = Path.Combine(Application.streamingAssetsPath, "Config", name + ".bytes");
        if (!File.Exists(file)) return new T();
        using (FileStream fs = File.OpenRead(file))
        {
            // The using block closes the file once protobuf has read the whole root.
            return ProtoBuf.Serializer.Deserialize<T>(fs);
        }
    }

    private static void Fill<TKey, TRow>(Dictionary<TKey, TRow> table, List<TRow> rows, System.Func<TRow, TKey> key)
    {
        // Clearing first makes a second OnInit replace rows rather than keep stale ones. A later
        // row with the same key overwrites an earlier one instead of throwing.
        table.Clear();
        foreach (TRow row in rows) table[key(row)] = row;
    }

    public override void OnInit()
    {
        battleship.tb ships = Load<battleship.tb>("battleship");
        Fill(battleship_ship_base, ships.ship_base, r => r.id);
        Fill(battleship_ship_model, ships.ship_model, r => r.id);
        Fill(battleship_model_levelup, ships.model_levelup, r => r.id);
        Fill(artillery_levelup, Load<artillery.tb>("artillery").model_levelup, r => r.id);
        skill.tb skills = Load<skill.tb>("skill");
        Fill(skill_levelup, skills.levelup, r => r.id);
        Fill(skill_base, skills.@base, r => r.id);
        Fill(skill_buffer, skills.buffer, r => r.id);
        Fill(skill_buffer_effect, skills.buffer_effect, r => r.id);
        Fill(plane_levelup, Load<plane.tb>("plane").levelup, r => r.id);
        Fill(guildtech_levelup_items, Load<guild.tb>("guild").guildtech_levelup, r => r.id);
        // A row whose ChineseSimplified is null cannot be a Dictionary key, so the indexer throws
        // ArgumentNullException for it.
        Fill(xls_translate, Load<translate.tb>("translate").xls, r => r.ChineseSimplified);
    }

    public static uint LevelID2BaseID(uint levelId)
    {
        // Integer division drops the level: 10305 / 100 is 103, the base row of level 5. Any id
        // below 100 gives base 0.
        return levelId / 100;
    }

    public static skill.base_item GetSkillBaseByLevelID(uint levelId)
    {
        // With 10305 this reads skill_base[103], and a missing base row comes back as null through
        // Table's indexer.
        return skill_base[LevelID2BaseID(levelId)];
    }
}
