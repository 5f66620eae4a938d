/*
 * Declares protobuf-net contracts for plane configuration. clothes_item is a small record carrying
 * a planeId, and base_item holds a long list of movement, combat, asset, animation and sound
 * settings. Integers travel as varints and floats as 4-byte fixed values, each under the tag
 * number in its ProtoMember. Every field whose wire name starts with _T stores raw text and passes
 * it through LanguageManager.Translate on each read, while other strings come back as stored. Both
 * classes keep an extension object so undeclared fields survive a round trip.
 */
namespace plane
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;
    
    [Serializable, ProtoContract(Name="clothes_item")]
    public class clothes_item : IExtensible
    {
        /// <summary>
        /// This field is required and is written even when 0. Binary input identifies fields only
        /// by tag number, not by property name, so renumbering a member stops existing input from
        /// mapping onto it.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get; set; }
        
        /// <summary>
        /// default(uint) is 0, so this and the other optional integers are left out of the output
        /// when 0, and they read back as 0 when absent.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="planeId", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint planeId { get; set; }
        
        /// <summary>
        /// Holds the untranslated text exactly as it was deserialized or set. Only the getter
        /// translates it.
        /// </summary>
        string __Tname = "";
        /// <summary>
        /// The wire name _Tname differs from the property name. Binary reading and writing use only
        /// tag 3, so the Name string matters for schema text rather than for the bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="_Tname", DataFormat=DataFormat.Default), DefaultValue("")]
        public string name { 
            get {
                // Translation runs on every read, so each access calls LanguageManager.Translate
                // again. A value just assigned can come back different from what was assigned.
                return LanguageManager.Translate(__Tname);
            } set {
                // Stores the value raw. Copying name from one item to another through the property
                // therefore stores the translated text in the target, not the original key.
                this.__Tname = value;
            }
        }
        
        string __Tdesc = "";
        [ProtoMember(4, IsRequired=false, Name="_Tdesc", DataFormat=DataFormat.Default), DefaultValue("")]
        public string desc {
            get {
                // Follows the same path as name: the raw text in __Tdesc is translated on each get
                // and stored untouched on set.
                return LanguageManager.Translate(__Tdesc);
            } set {
                this.__Tdesc = value;
            }
        }

        /// <summary>
        /// This field is optional like planeId, so an order of 0 and a missing order are
        /// indistinguishable after reading.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="order", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint order { get; set; }

        /// <summary>
        /// Plain strings like this one start as "" to match DefaultValue(""). An absent field reads
        /// as empty rather than null, and an empty value is not written.
        /// </summary>
        string _icon = "";
        [ProtoMember(6, IsRequired=false, Name="icon", DataFormat=DataFormat.Default), DefaultValue("")]
        public string icon {
            get {
                return _icon;
            } set {
                _icon = value;
            }
        }
        
        /// <summary>
        /// Kept as one raw string. Nothing in this class parses or checks it, so its format is
        /// defined entirely by the code that reads it.
        /// </summary>
        string _unlock_condition = "";
        [ProtoMember(7, IsRequired=false, Name="unlock_condition", DataFormat=DataFormat.Default), DefaultValue("")]
        public string unlock_condition {
            get {
                return _unlock_condition;
            } set {
                _unlock_condition = value;
            }
        }

        string _add_buffer = "";
        [ProtoMember(8, IsRequired=false, Name="add_buffer", DataFormat=DataFormat.Default), DefaultValue("")]
        public string add_buffer {
            get {
                return _add_buffer;
            } set {
                _add_buffer = value;
            }
        }

        /// <summary>
        /// Receives fields with tags this class does not declare. GetExtensionObject creates the
        /// object only when createIfMissing is true, so an item read without unknown fields never
        /// allocates one.
        /// </summary>
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
	[Serializable, ProtoContract(Name="base_item")]
    public class base_item : IExtensible
    {
        /// <summary>
        /// This id is required, as in clothes_item, and is always written, including when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id { get; set; }

        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint type { get; set; }
        
        /// <summary>
        /// Stored as text. This class does no splitting or validation, so malformed content passes
        /// through unchanged.
        /// </summary>
        string _restraint_infos = "";
        [ProtoMember(3, IsRequired=false, Name="restraint_infos", DataFormat=DataFormat.Default), DefaultValue("")]
        public string restraint_infos {
            get {
                return _restraint_infos;
            } set {
                _restraint_infos = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="max_level", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint max_level { get; set; }
        
        /// <summary>
        /// Holds the raw key for name. As in clothes_item, the getter translates and the setter
        /// stores the value as given.
        /// </summary>
        string __Tname = "";
        [ProtoMember(5, IsRequired=false, Name="_Tname", DataFormat=DataFormat.Default), DefaultValue("")]
        public string name { 
            get {
                return LanguageManager.Translate(__Tname);
            } set {
                this.__Tname = value;
            }
        }
        
        [ProtoMember(6, IsRequired=false, Name="weight", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint weight { get; set; }

        [ProtoMember(7, IsRequired=false, Name="max_show_num", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint max_show_num { get; set; }
        
        /// <summary>
        /// FixedSize makes each float a 4-byte fixed32 field. An absent value reads as 0.0, since
        /// default(float) is 0.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="launch_dis_heri", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float launch_dis_heri { get; set; }

        [ProtoMember(9, IsRequired=false, Name="launch_dis_vert", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float launch_dis_vert { get; set; }
        
        [ProtoMember(10, IsRequired=false, Name="flying_height", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float flying_height { get; set; }

        [ProtoMember(11, IsRequired=false, Name="speed", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float speed { get; set; }
        
        [ProtoMember(12, IsRequired=false, Name="attack_dis", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float attack_dis { get; set; }

        [ProtoMember(13, IsRequired=false, Name="path_dis", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float path_dis { get; set; }

        [ProtoMember(14, IsRequired=false, Name="launch_speed", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float launch_speed { get; set; }

        /// <summary>
        /// Unlike the float speed fields around it, this is a uint sent as a varint. Changing its
        /// type would change its wire type, and previously written input would no longer read into
        /// it.
        /// </summary>
        [ProtoMember(15, IsRequired=false, Name="rush_speed", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint rush_speed { get; set; }
        
        [ProtoMember(16, IsRequired=false, Name="max_turn_speed", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float max_turn_speed { get; set; }

        [ProtoMember(17, IsRequired=false, Name="turn_acc_speed", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float turn_acc_speed { get; set; }

        [ProtoMember(18, IsRequired=false, Name="turn_angle_speed", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float turn_angle_speed { get; set; }
        
        [ProtoMember(19, IsRequired=false, Name="max_turn_angle", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float max_turn_angle { get; set; }

        [ProtoMember(20, IsRequired=false, Name="aim_speed", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float aim_speed { get; set; }

        [ProtoMember(21, IsRequired=false, Name="max_aim_angle", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float max_aim_angle { get; set; }
        
        [ProtoMember(22, IsRequired=false, Name="min_rush_height", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float min_rush_height { get; set; }
        
        [ProtoMember(23, IsRequired=false, Name="max_rush_height", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float max_rush_height { get; set; }

        [ProtoMember(24, IsRequired=false, Name="attack_angle", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float attack_angle { get; set; }

        /// <summary>
        /// This is also a uint varint, while attack_dis at tag 12 is a float. Each tag must keep
        /// the type it was written with.
        /// </summary>
        [ProtoMember(25, IsRequired=false, Name="min_attack_dis", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint min_attack_dis { get; set; }

        [ProtoMember(26, IsRequired=false, Name="turn_attack_angle", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float turn_attack_angle { get; set; }

        [ProtoMember(27, IsRequired=false, Name="cannot_attack_angle", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float cannot_attack_angle { get; set; }

        /// <summary>
        /// tip, desc and attack_speed all use the _T pattern: raw text is held here and translated
        /// on every get.
        /// </summary>
        string __Ttip = "";
        [ProtoMember(28, IsRequired=false, Name="_Ttip", DataFormat=DataFormat.Default), DefaultValue("")]
        public string tip {
            get {
                return LanguageManager.Translate(__Ttip);
            } set {
                this.__Ttip = value;
            }
        }
        
        string __Tdesc = "";
        [ProtoMember(29, IsRequired=false, Name="_Tdesc", DataFormat=DataFormat.Default), DefaultValue("")]
        public string desc {
            get {
                return LanguageManager.Translate(__Tdesc);
            } set {
                this.__Tdesc = value;
            }
        }
        
        /// <summary>
        /// The asset and animation names from tag 30 onward are plain strings returned exactly as
        /// stored, with "" as both the initial value and the default.
        /// </summary>
        string _prefab = "";
        [ProtoMember(30, IsRequired=false, Name="prefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string prefab {
            get {
                return _prefab;
            } set {
                _prefab = value;
            }
        }
        
        string _shown_prefab = "";
        [ProtoMember(31, IsRequired=false, Name="shown_prefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string shown_prefab {
            get {
                return _shown_prefab;
            } set {
                _shown_prefab = value;
            }
        }

        string _attack_prefab = "";
        [ProtoMember(32, IsRequired=false, Name="attack_prefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string attack_prefab {
            get {
                return _attack_prefab;
            } set {
                _attack_prefab = value;
            }
        }
        
        string _stand_prefab = "";
        [ProtoMember(33, IsRequired=false, Name="stand_prefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string stand_prefab {
            get {
                return _stand_prefab;
            } set {
                _stand_prefab = value;
            }
        }
        
        string _stand_prefab_shadow = "";
        [ProtoMember(34, IsRequired=false, Name="stand_prefab_shadow", DataFormat=DataFormat.Default), DefaultValue("")]
        public string stand_prefab_shadow {
            get {
                return _stand_prefab_shadow;
            } set {
                _stand_prefab_shadow = value;
            }
        }
        
        /// <summary>
        /// Held as text rather than as a float like scale_recruit. Any conversion to a number
        /// happens outside this class.
        /// </summary>
        string _stand_prefab_shadow_scale = "";
        [ProtoMember(35, IsRequired=false, Name="stand_prefab_shadow_scale", DataFormat=DataFormat.Default), DefaultValue("")]
        public string stand_prefab_shadow_scale {
            get {
                return _stand_prefab_shadow_scale;
            } set {
                _stand_prefab_shadow_scale = value;
            }
        }
        
        string _shown_camera = "";
        [ProtoMember(36, IsRequired=false, Name="shown_camera", DataFormat=DataFormat.Default), DefaultValue("")]
        public string shown_camera {
            get {
                return _shown_camera;
            } set {
                _shown_camera = value;
            }
        }
        
        string _die_effect_prefab = "";
        [ProtoMember(37, IsRequired=false, Name="die_effect_prefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string die_effect_prefab {
            get {
                return _die_effect_prefab;
            } set {
                _die_effect_prefab = value;
            }
        }

        string _icon = "";
        [ProtoMember(38, IsRequired=false, Name="icon", DataFormat=DataFormat.Default), DefaultValue("")]
        public string icon {
            get {
                return _icon;
            } set {
                _icon = value;
            }
        }
        
        string _launch_anim = "";
        [ProtoMember(39, IsRequired=false, Name="launch_anim", DataFormat=DataFormat.Default), DefaultValue("")]
        public string launch_anim {
            get {
                return _launch_anim;
            } set {
                _launch_anim = value;
            }
        }
        
        string _attack_anim = "";
        [ProtoMember(40, IsRequired=false, Name="attack_anim", DataFormat=DataFormat.Default), DefaultValue("")]
        public string attack_anim {
            get {
                return _attack_anim;
            } set {
                _attack_anim = value;
            }
        }

        [ProtoMember(41, IsRequired=false, Name="attack_anim_speed", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float attack_anim_speed { get; set; }

        string _leave_anim = "";
        [ProtoMember(42, IsRequired=false, Name="leave_anim", DataFormat=DataFormat.Default), DefaultValue("")]
        public string leave_anim {
            get {
                return _leave_anim;
            } set {
                _leave_anim = value;
            }
        }

        [ProtoMember(43, IsRequired=false, Name="leave_anim_speed", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float leave_anim_speed { get; set; }

        
        string _pullup_anim = "";
        [ProtoMember(44, IsRequired=false, Name="pullup_anim", DataFormat=DataFormat.Default), DefaultValue("")]
        public string pullup_anim {
            get {
                return _pullup_anim;
            } set {
                _pullup_anim = value;
            }
        }
        
        string _return_anim = "";
        [ProtoMember(45, IsRequired=false, Name="return_anim", DataFormat=DataFormat.Default), DefaultValue("")]
        public string return_anim {
            get {
                return _return_anim;
            } set {
                _return_anim = value;
            }
        }

        /// <summary>
        /// This field is stored as a uint whose absent value is 0. A stored 0 and a missing field
        /// therefore read the same.
        /// </summary>
        [ProtoMember(46, IsRequired=false, Name="normal_skill", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint normal_skill { get; set; }
        
        [ProtoMember(47, IsRequired=false, Name="view_width", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint view_width { get; set; }
        
        string _head_icon_name = "";
        [ProtoMember(48, IsRequired=false, Name="head_icon_name", DataFormat=DataFormat.Default), DefaultValue("")]
        public string head_icon_name {
            get {
                return _head_icon_name;
            } set {
                _head_icon_name = value;
            }
        }
        
        /// <summary>
        /// Stored as a single string. Nothing here splits or validates it.
        /// </summary>
        string _header_info_offset = "";
        [ProtoMember(49, IsRequired=false, Name="header_info_offset", DataFormat=DataFormat.Default), DefaultValue("")]
        public string header_info_offset {
            get {
                return _header_info_offset;
            } set {
                _header_info_offset = value;
            }
        }

        string _timehead_icon = "";
        [ProtoMember(50, IsRequired=false, Name="timehead_icon", DataFormat=DataFormat.Default), DefaultValue("")]
        public string timehead_icon {
            get {
                return _timehead_icon;
            } set {
                _timehead_icon = value;
            }
        }
        
        /// <summary>
        /// Stored as text rather than as a number, and returned exactly as stored.
        /// </summary>
        string _hp_trigger_per = "";
        [ProtoMember(51, IsRequired=false, Name="hp_trigger_per", DataFormat=DataFormat.Default), DefaultValue("")]
        public string hp_trigger_per {
            get {
                return _hp_trigger_per;
            } set {
                _hp_trigger_per = value;
            }
        }
        
        string _shoot_target_prefab = "";
        [ProtoMember(52, IsRequired=false, Name="shoot_target_prefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string shoot_target_prefab {
            get {
                return _shoot_target_prefab;
            } set {
                _shoot_target_prefab = value;
            }
        }
        
        string _formation_prefab = "";
        [ProtoMember(53, IsRequired=false, Name="formation_prefab", DataFormat=DataFormat.Default), DefaultValue("")]
        public string formation_prefab {
            get {
                return _formation_prefab;
            } set {
                _formation_prefab = value;
            }
        }

        [ProtoMember(54, IsRequired=false, Name="battle_num", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint battle_num { get; set; }
        
        [ProtoMember(55, IsRequired=false, Name="scale_recruit", DataFormat=DataFormat.FixedSize), DefaultValue(default(float))]
        public float scale_recruit { get; set; }

        [ProtoMember(56, IsRequired=false, Name="quality", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint quality { get; set; }

        [ProtoMember(57, IsRequired=false, Name="attack_sound", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint attack_sound { get; set; }

        [ProtoMember(58, IsRequired=false, Name="hit_sound", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint hit_sound { get; set; }

        [ProtoMember(59, IsRequired=false, Name="sort", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint sort { get; set; }

        [ProtoMember(60, IsRequired=false, Name="lottery_unlock_level", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint lottery_unlock_level { get; set; }

        /// <summary>
        /// Despite the name, this is display text and not a number. Like name, tip and desc, it
        /// goes through LanguageManager.Translate on each read.
        /// </summary>
        string __Tattack_speed = "";
        [ProtoMember(61, IsRequired=false, Name="_Tattack_speed", DataFormat=DataFormat.Default), DefaultValue("")]
        public string attack_speed {
            get {
                return LanguageManager.Translate(__Tattack_speed);
            } set {
                this.__Tattack_speed = value;
            }
        }

        [ProtoMember(62, IsRequired=false, Name="model_visible", DataFormat=DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint model_visible { get; set; }

        /// <summary>
        /// A single string rather than a repeated field. This class performs no splitting or lookup
        /// on it.
        /// </summary>
        string _available_skin = "";
        [ProtoMember(63, IsRequired=false, Name="available_skin", DataFormat=DataFormat.Default), DefaultValue("")]
        public string available_skin {
            get {
                return _available_skin;
            } set {
                _available_skin = value;
            }
        }

        /// <summary>
        /// Keeps unknown fields for round trips, as in clothes_item. Tags 1 to 63 are all taken
        /// here, so any added member needs a tag outside that range to avoid colliding with
        /// existing input.
        /// </summary>
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
