/*
 * Describes one ship definition as a flat protobuf-net message of 55 tagged members: a required id
 * plus optional unsigned numbers, floats and text. Most properties pass values straight to and
 * from their backing fields. The exceptions are name, tip and desc: their getters pass the stored
 * text through LanguageManager.Translate, while their setters store input unchanged. Values equal
 * to their declared defaults are left out on write. Unrecognised tags are held in an extension
 * object, so a read followed by a write keeps them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace battleship
{
    [Serializable, ProtoContract(Name=@"ship_base_item")]
    public class ship_base_item : IExtensible
    {
        /// <summary>
        /// The only required member and the only one without a DefaultValue, so it is written even
        /// when 0; every other member here is optional.
        /// </summary>
        private uint _id;
        private uint _type;
        /// <summary>
        /// Holds the text exactly as assigned or deserialized; translation happens on each read of
        /// name, never on store.
        /// </summary>
        private string __Tname = string.Empty;
        private uint _width;
        private uint _height;
        private float _deck_height;
        private float _radius;
        private uint _rect_width;
        private uint _rect_height;
        private string _icon = string.Empty;
        private string __Ttip = string.Empty;
        private string __Tdesc = string.Empty;
        private string _head_icon_name = string.Empty;
        /// <summary>
        /// Many values, including offsets, scales and times, are kept as strings; this class does
        /// no parsing or validation of them, and callers get the stored text unchanged.
        /// </summary>
        private string _header_info_offset = string.Empty;
        private string _timehead_icon = string.Empty;
        private string _timeheader_info_offset = string.Empty;
        private string _color_name = string.Empty;
        private string _color_name2 = string.Empty;
        private string _prefab = string.Empty;
        private string _prefab_world = string.Empty;
        private string _water_shadow = string.Empty;
        private string _shadow_scale = string.Empty;
        private string _shadow_offset = string.Empty;
        private string _show_shadow = string.Empty;
        private string _show_shadow_scale = string.Empty;
        private string _show_shadow_offset = string.Empty;
        private string _slow_wave_prefab_home = string.Empty;
        private string _fast_wave_prefab_home = string.Empty;
        private uint _shadow_height;
        private string _outline_prefab = string.Empty;
        private string _outline_prefab_attack = string.Empty;
        private string _smoke_prefab = string.Empty;
        private string _fast_smoke_prefab = string.Empty;
        private string _shown_camera = string.Empty;
        private float _attack_flagship_scale;
        private float _shown_scale;
        private string _kill_effect = string.Empty;
        private float _acceleration;
        private float _deceleration;
        private float _rotate_deltatime;
        private string _hp_trigger_per = string.Empty;
        private string _special_data_1 = string.Empty;
        private string _special_data_2 = string.Empty;
        private string _special_data_3 = string.Empty;
        private string _smoke_time = string.Empty;
        private string _waiting_time = string.Empty;
        private float _scale_recruit;
        private uint _leader_power;
        private uint _quality;
        private uint _model_visible;
        private uint _changecannon;
        private uint _lottery_unlock_level;
        private uint _bomber_height;
        private uint _guild_ship_id;
        private float _alli_shipscale;
        /// <summary>
        /// Starts null and is touched only by GetExtensionObject; it has no tag, so it is not
        /// written as a member of its own.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Members are identified on the wire by tag number, not by property order or name.
        /// Renumbering a member would make data that was written earlier land in the wrong property
        /// or fall into the extension object.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// A type of 0 matches the default and is not emitted. A record without tag 2 also reads
        /// back as 0, because the field starts at 0, so the two cases cannot be told apart.
        /// </summary>
        [DefaultValue((uint) 0), ProtoMember(2, IsRequired=false, Name=@"type", DataFormat=DataFormat.TwosComplement)]
        public uint type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// The contract name _Tname differs from the property name. Only tag 3 is used on the wire,
        /// so renaming the property alone does not change the encoded form.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name=@"_Tname", DataFormat=DataFormat.Default)]
        public string name
        {
            // Each read calls Translate on the stored text. After setting name to some value,
            // reading name back yields whatever Translate returns for it, which need not equal
            // what was set.
            get { return LanguageManager.Translate(__Tname); }
            // Stores the value untranslated. Assigning the getter's result back would replace the
            // original text with its translated form.
            set { this.__Tname = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(4, IsRequired=false, Name=@"width", DataFormat=DataFormat.TwosComplement)]
        public uint width
        {
            get { return this._width; }
            set { this._width = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(5, IsRequired=false, Name=@"height", DataFormat=DataFormat.TwosComplement)]
        public uint height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        /// <summary>
        /// Float members use FixedSize, so each is written as a 4-byte fixed32 value; the uint
        /// members use TwosComplement, which writes a plain varint.
        /// </summary>
        [DefaultValue(0f), ProtoMember(6, IsRequired=false, Name=@"deck_height", DataFormat=DataFormat.FixedSize)]
        public float deck_height
        {
            get { return this._deck_height; }
            set { this._deck_height = value; }
        }

        [DefaultValue(0f), ProtoMember(7, IsRequired=false, Name=@"radius", DataFormat=DataFormat.FixedSize)]
        public float radius
        {
            get { return this._radius; }
            set { this._radius = value; }
        }

        /// <summary>
        /// Nothing here ties rect_width and rect_height to width and height; each pair is stored
        /// and serialized independently.
        /// </summary>
        [DefaultValue((uint) 0), ProtoMember(8, IsRequired=false, Name=@"rect_width", DataFormat=DataFormat.TwosComplement)]
        public uint rect_width
        {
            get { return this._rect_width; }
            set { this._rect_width = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(9, IsRequired=false, Name=@"rect_height", DataFormat=DataFormat.TwosComplement)]
        public uint rect_height
        {
            get { return this._rect_height; }
            set { this._rect_height = value; }
        }

        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name=@"icon", DataFormat=DataFormat.Default)]
        public string icon
        {
            get { return this._icon; }
            set { this._icon = value; }
        }

        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name=@"_Ttip", DataFormat=DataFormat.Default)]
        public string tip
        {
            // Same translate-on-read pattern as name: the raw text lives in __Ttip and reaches
            // callers only after Translate.
            get { return LanguageManager.Translate(__Ttip); }
            set { this.__Ttip = value; }
        }

        [DefaultValue(""), ProtoMember(12, IsRequired=false, Name=@"_Tdesc", DataFormat=DataFormat.Default)]
        public string desc
        {
            // Same pattern again, with tag 12 and the raw text in __Tdesc.
            get { return LanguageManager.Translate(__Tdesc); }
            set { this.__Tdesc = value; }
        }

        [DefaultValue(""), ProtoMember(13, IsRequired=false, Name=@"head_icon_name", DataFormat=DataFormat.Default)]
        public string head_icon_name
        {
            get { return this._head_icon_name; }
            set { this._head_icon_name = value; }
        }

        [DefaultValue(""), ProtoMember(14, IsRequired=false, Name=@"header_info_offset", DataFormat=DataFormat.Default)]
        public string header_info_offset
        {
            get { return this._header_info_offset; }
            set { this._header_info_offset = value; }
        }

        [DefaultValue(""), ProtoMember(15, IsRequired=false, Name=@"timehead_icon", DataFormat=DataFormat.Default)]
        public string timehead_icon
        {
            get { return this._timehead_icon; }
            set { this._timehead_icon = value; }
        }

        [DefaultValue(""), ProtoMember(16, IsRequired=false, Name=@"timeheader_info_offset", DataFormat=DataFormat.Default)]
        public string timeheader_info_offset
        {
            get { return this._timeheader_info_offset; }
            set { this._timeheader_info_offset = value; }
        }

        [DefaultValue(""), ProtoMember(17, IsRequired=false, Name=@"color_name", DataFormat=DataFormat.Default)]
        public string color_name
        {
            get { return this._color_name; }
            set { this._color_name = value; }
        }

        [DefaultValue(""), ProtoMember(18, IsRequired=false, Name=@"color_name2", DataFormat=DataFormat.Default)]
        public string color_name2
        {
            get { return this._color_name2; }
            set { this._color_name2 = value; }
        }

        [DefaultValue(""), ProtoMember(19, IsRequired=false, Name=@"prefab", DataFormat=DataFormat.Default)]
        public string prefab
        {
            get { return this._prefab; }
            set { this._prefab = value; }
        }

        [DefaultValue(""), ProtoMember(20, IsRequired=false, Name=@"prefab_world", DataFormat=DataFormat.Default)]
        public string prefab_world
        {
            get { return this._prefab_world; }
            set { this._prefab_world = value; }
        }

        [DefaultValue(""), ProtoMember(21, IsRequired=false, Name=@"water_shadow", DataFormat=DataFormat.Default)]
        public string water_shadow
        {
            get { return this._water_shadow; }
            set { this._water_shadow = value; }
        }

        /// <summary>
        /// shadow_scale and shadow_offset are text, while shadow_height at tag 29 is a uint. Any
        /// numeric reading of the text is left to callers.
        /// </summary>
        [DefaultValue(""), ProtoMember(22, IsRequired=false, Name=@"shadow_scale", DataFormat=DataFormat.Default)]
        public string shadow_scale
        {
            get { return this._shadow_scale; }
            set { this._shadow_scale = value; }
        }

        [DefaultValue(""), ProtoMember(23, IsRequired=false, Name=@"shadow_offset", DataFormat=DataFormat.Default)]
        public string shadow_offset
        {
            get { return this._shadow_offset; }
            set { this._shadow_offset = value; }
        }

        [DefaultValue(""), ProtoMember(24, IsRequired=false, Name=@"show_shadow", DataFormat=DataFormat.Default)]
        public string show_shadow
        {
            get { return this._show_shadow; }
            set { this._show_shadow = value; }
        }

        [DefaultValue(""), ProtoMember(25, IsRequired=false, Name=@"show_shadow_scale", DataFormat=DataFormat.Default)]
        public string show_shadow_scale
        {
            get { return this._show_shadow_scale; }
            set { this._show_shadow_scale = value; }
        }

        [DefaultValue(""), ProtoMember(26, IsRequired=false, Name=@"show_shadow_offset", DataFormat=DataFormat.Default)]
        public string show_shadow_offset
        {
            get { return this._show_shadow_offset; }
            set { this._show_shadow_offset = value; }
        }

        [DefaultValue(""), ProtoMember(27, IsRequired=false, Name=@"slow_wave_prefab_home", DataFormat=DataFormat.Default)]
        public string slow_wave_prefab_home
        {
            get { return this._slow_wave_prefab_home; }
            set { this._slow_wave_prefab_home = value; }
        }

        [DefaultValue(""), ProtoMember(28, IsRequired=false, Name=@"fast_wave_prefab_home", DataFormat=DataFormat.Default)]
        public string fast_wave_prefab_home
        {
            get { return this._fast_wave_prefab_home; }
            set { this._fast_wave_prefab_home = value; }
        }

        /// <summary>
        /// A height of 0 is the default, so it is omitted on write and an absent tag reads back as
        /// 0.
        /// </summary>
        [DefaultValue((uint) 0), ProtoMember(29, IsRequired=false, Name=@"shadow_height", DataFormat=DataFormat.TwosComplement)]
        public uint shadow_height
        {
            get { return this._shadow_height; }
            set { this._shadow_height = value; }
        }

        [DefaultValue(""), ProtoMember(30, IsRequired=false, Name=@"outline_prefab", DataFormat=DataFormat.Default)]
        public string outline_prefab
        {
            get { return this._outline_prefab; }
            set { this._outline_prefab = value; }
        }

        [DefaultValue(""), ProtoMember(31, IsRequired=false, Name=@"outline_prefab_attack", DataFormat=DataFormat.Default)]
        public string outline_prefab_attack
        {
            get { return this._outline_prefab_attack; }
            set { this._outline_prefab_attack = value; }
        }

        [DefaultValue(""), ProtoMember(32, IsRequired=false, Name=@"smoke_prefab", DataFormat=DataFormat.Default)]
        public string smoke_prefab
        {
            get { return this._smoke_prefab; }
            set { this._smoke_prefab = value; }
        }

        [DefaultValue(""), ProtoMember(33, IsRequired=false, Name=@"fast_smoke_prefab", DataFormat=DataFormat.Default)]
        public string fast_smoke_prefab
        {
            get { return this._fast_smoke_prefab; }
            set { this._fast_smoke_prefab = value; }
        }

        [DefaultValue(""), ProtoMember(34, IsRequired=false, Name=@"shown_camera", DataFormat=DataFormat.Default)]
        public string shown_camera
        {
            get { return this._shown_camera; }
            set { this._shown_camera = value; }
        }

        /// <summary>
        /// The default scale is 0f, not 1f. A record that omits tag 35 therefore yields 0f, and
        /// callers must decide what a zero scale means.
        /// </summary>
        [DefaultValue(0f), ProtoMember(35, IsRequired=false, Name=@"attack_flagship_scale", DataFormat=DataFormat.FixedSize)]
        public float attack_flagship_scale
        {
            get { return this._attack_flagship_scale; }
            set { this._attack_flagship_scale = value; }
        }

        [DefaultValue(0f), ProtoMember(36, IsRequired=false, Name=@"shown_scale", DataFormat=DataFormat.FixedSize)]
        public float shown_scale
        {
            get { return this._shown_scale; }
            set { this._shown_scale = value; }
        }

        [DefaultValue(""), ProtoMember(37, IsRequired=false, Name=@"kill_effect", DataFormat=DataFormat.Default)]
        public string kill_effect
        {
            get { return this._kill_effect; }
            set { this._kill_effect = value; }
        }

        /// <summary>
        /// Stored as given. Nothing here keeps acceleration or deceleration positive or relates the
        /// two.
        /// </summary>
        [DefaultValue(0f), ProtoMember(38, IsRequired=false, Name=@"acceleration", DataFormat=DataFormat.FixedSize)]
        public float acceleration
        {
            get { return this._acceleration; }
            set { this._acceleration = value; }
        }

        [DefaultValue(0f), ProtoMember(39, IsRequired=false, Name=@"deceleration", DataFormat=DataFormat.FixedSize)]
        public float deceleration
        {
            get { return this._deceleration; }
            set { this._deceleration = value; }
        }

        [DefaultValue(0f), ProtoMember(40, IsRequired=false, Name=@"rotate_deltatime", DataFormat=DataFormat.FixedSize)]
        public float rotate_deltatime
        {
            get { return this._rotate_deltatime; }
            set { this._rotate_deltatime = value; }
        }

        /// <summary>
        /// Kept as text; whatever format the percentages take is not checked here.
        /// </summary>
        [DefaultValue(""), ProtoMember(41, IsRequired=false, Name=@"hp_trigger_per", DataFormat=DataFormat.Default)]
        public string hp_trigger_per
        {
            get { return this._hp_trigger_per; }
            set { this._hp_trigger_per = value; }
        }

        /// <summary>
        /// Three generic text slots at tags 42 to 44; this class gives them no meaning of its own
        /// and treats them identically.
        /// </summary>
        [DefaultValue(""), ProtoMember(42, IsRequired=false, Name=@"special_data_1", DataFormat=DataFormat.Default)]
        public string special_data_1
        {
            get { return this._special_data_1; }
            set { this._special_data_1 = value; }
        }

        [DefaultValue(""), ProtoMember(43, IsRequired=false, Name=@"special_data_2", DataFormat=DataFormat.Default)]
        public string special_data_2
        {
            get { return this._special_data_2; }
            set { this._special_data_2 = value; }
        }

        [DefaultValue(""), ProtoMember(44, IsRequired=false, Name=@"special_data_3", DataFormat=DataFormat.Default)]
        public string special_data_3
        {
            get { return this._special_data_3; }
            set { this._special_data_3 = value; }
        }

        /// <summary>
        /// smoke_time and waiting_time are strings rather than numbers, so an empty value is the
        /// default and no unit or range is enforced.
        /// </summary>
        [DefaultValue(""), ProtoMember(45, IsRequired=false, Name=@"smoke_time", DataFormat=DataFormat.Default)]
        public string smoke_time
        {
            get { return this._smoke_time; }
            set { this._smoke_time = value; }
        }

        [DefaultValue(""), ProtoMember(46, IsRequired=false, Name=@"waiting_time", DataFormat=DataFormat.Default)]
        public string waiting_time
        {
            get { return this._waiting_time; }
            set { this._waiting_time = value; }
        }

        [DefaultValue(0f), ProtoMember(47, IsRequired=false, Name=@"scale_recruit", DataFormat=DataFormat.FixedSize)]
        public float scale_recruit
        {
            get { return this._scale_recruit; }
            set { this._scale_recruit = value; }
        }

        /// <summary>
        /// Unsigned, so no negative value can be held; 0 is the default and is not written.
        /// </summary>
        [DefaultValue((uint) 0), ProtoMember(48, IsRequired=false, Name=@"leader_power", DataFormat=DataFormat.TwosComplement)]
        public uint leader_power
        {
            get { return this._leader_power; }
            set { this._leader_power = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(49, IsRequired=false, Name=@"quality", DataFormat=DataFormat.TwosComplement)]
        public uint quality
        {
            get { return this._quality; }
            set { this._quality = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(50, IsRequired=false, Name=@"model_visible", DataFormat=DataFormat.TwosComplement)]
        public uint model_visible
        {
            get { return this._model_visible; }
            set { this._model_visible = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(51, IsRequired=false, Name=@"changecannon", DataFormat=DataFormat.TwosComplement)]
        public uint changecannon
        {
            get { return this._changecannon; }
            set { this._changecannon = value; }
        }

        /// <summary>
        /// A level of 0 is the default and is omitted on write, the same as for every other uint
        /// member here.
        /// </summary>
        [DefaultValue((uint) 0), ProtoMember(52, IsRequired=false, Name=@"lottery_unlock_level", DataFormat=DataFormat.TwosComplement)]
        public uint lottery_unlock_level
        {
            get { return this._lottery_unlock_level; }
            set { this._lottery_unlock_level = value; }
        }

        [DefaultValue((uint) 0), ProtoMember(53, IsRequired=false, Name=@"bomber_height", DataFormat=DataFormat.TwosComplement)]
        public uint bomber_height
        {
            get { return this._bomber_height; }
            set { this._bomber_height = value; }
        }

        /// <summary>
        /// Holds a plain uint; nothing here checks that it matches the id of any other record.
        /// </summary>
        [DefaultValue((uint) 0), ProtoMember(54, IsRequired=false, Name=@"guild_ship_id", DataFormat=DataFormat.TwosComplement)]
        public uint guild_ship_id
        {
            get { return this._guild_ship_id; }
            set { this._guild_ship_id = value; }
        }

        /// <summary>
        /// Tag 55 is the highest in use. A new member needs a tag number not already taken, or
        /// older data would be read into it.
        /// </summary>
        [DefaultValue(0f), ProtoMember(55, IsRequired=false, Name=@"alli_shipscale", DataFormat=DataFormat.FixedSize)]
        public float alli_shipscale
        {
            get { return this._alli_shipscale; }
            set { this._alli_shipscale = value; }
        }
        /// <summary>
        /// Lets protobuf-net keep fields with unrecognised tags, so values written by a newer
        /// layout survive being read and rewritten.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
