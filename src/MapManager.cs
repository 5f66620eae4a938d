/*
 * Builds scene objects for maps described in an XML file. Load parses the file, storing home maps
 * as map, layer, area and group dictionaries and attack maps as map, layer and group dictionaries,
 * and indexes island areas by level and area type. LoadMapPrefabs selects the current map by name;
 * the Create methods then choose an area for each layer, given, random or from that index, and
 * SetObjectData loads every prefab of the chosen groups under container objects. The _mapCanMove
 * flag, set by the Create method that runs, decides whether those prefabs get a kinematic
 * Rigidbody or lose theirs.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using XGameEngine;

/// <summary>
/// Shared by every entry read from the map XML: name and asset come from the element's attributes
/// of those names, and asset is what SetObjectData loads.
/// </summary>
public class BaseObject 
{
	public BaseObject()
	{
	}
	
	public string name;
	public string asset;
}

/// <summary>
/// 插入地图物件基类
/// </summary>
public class PrefabObject : BaseObject
{	
	public PrefabObject ()
	{		
	}
	
	/// <summary>
	/// Local transform applied to the loaded object; lightmapIndex is -1 when the element has no
	/// lightmapIndex value, and lightmap data is then not applied.
	/// </summary>
	public Vector3 pos;
	public Quaternion rotation;
	public Vector3 scale;
	public int lightmapIndex;
	public Vector4 lightmapScaleOffset;
}

/// <summary>
/// 插入地图物件组
/// </summary>
public class GroupObject : PrefabObject
{
	/// <summary>
	/// The group's own pos, rotation and scale go on its container object, and these children are
	/// placed relative to it.
	/// </summary>
	public List<BaseObject> prefabs = new List<BaseObject>();
}

/// <summary>
/// 插入地图区域属性|更改结构立刻改动Inspector的AreaAttribute保存预制件
/// </summary>
public class AreaAttributeObject : BaseObject
{
	/// <summary>
	/// Built only from elements named "area_attribute"; 600 by 600 is kept when the element has no
	/// areaSize attribute.
	/// </summary>
	public Vector2 areaSize = new Vector2(600f,600f);
	public uint areaLevel = 1;
	public AreaType type;
	public float finalspeed;
	public float acceleration;
	public string areaName = string.Empty;
}

public class MapManager : UnityAllSceneSingleton<MapManager>
{
	/// <summary>
	/// Keys, outermost first: map name, layer name, area name, group name.
	/// </summary>
	Dictionary<string, Dictionary<string,Dictionary<string,Dictionary<string,GroupObject>>>> _allhomemaps = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, GroupObject>>>>();
	/// <summary>
	/// Keys: map name, layer name, group name; attack maps have no area level.
	/// </summary>
	Dictionary<string, Dictionary<string,Dictionary<string,GroupObject>>> _allAttackmap = new Dictionary<string, Dictionary<string,Dictionary<string,GroupObject>>>();
	/// <summary>
	/// Island area names by areaLevel, then AreaType, filled by LoadHomeMap and drawn from by
	/// CreateMapWithRandomArea.
	/// </summary>
	Dictionary<uint,Dictionary<AreaType,List<string>>> _areaList = new Dictionary<uint,Dictionary<AreaType, List<string>>>();
	
	public MapManager ()
	{
	}
	
	/// <summary>
	/// Starts as "normal" and is changed only by LoadMapPrefabs.
	/// </summary>
	string _currentMap = "normal";
	/// <summary>
	/// Position in CommonConfigManager.RandomAreaTypes for the next random map; it advances once
	/// per CreateMapWithRandomArea call and wraps to 0.
	/// </summary>
	int _currentAreaTypeIndex = 0;
	/// <summary>
	/// Cached count of RandomAreaTypes; while it is 0 it is read again on each random map.
	/// </summary>
	int _areaTypeCount = 0;
	bool _mapCanMove = false;
	
	/// <summary>
	/// Resets only the area-type rotation and the movable flag; loaded maps and _currentMap stay.
	/// </summary>
	public void Clear()
	{
		_currentAreaTypeIndex = 0;
		_areaTypeCount = 0;
		_mapCanMove = false;
	}
	
	/// <summary>
	/// Structure: map, layer, area, group, then the prefabs of each group; layer and area elements without
	/// children are skipped.
	/// </summary>
	private void LoadHomeMap(SecurityElement mapElement)
	{
		// The map's name attribute becomes its _allhomemaps key; loading a map of the same name
		// again replaces that entry, while its island names are appended to _areaList again.
		string name = mapElement.Attribute("name");
		Dictionary<string,Dictionary<string,Dictionary<string,GroupObject>>> mapLayer = new Dictionary<string, Dictionary<string, Dictionary<string, GroupObject>>>();
		List<AreaAttributeObject> areaObjs = new List<AreaAttributeObject>();
		for(int i=0;i<mapElement.Children.Count;i++)
		{
			SecurityElement layer = mapElement.Children[i] as SecurityElement;
			Dictionary<string, Dictionary<string, GroupObject>> mapList = new Dictionary<string, Dictionary<string, GroupObject>>();
			if (layer.Children == null) continue;
			ArrayList childrenitem = layer.Children;
			for(int j=0;j<childrenitem.Count;j++)
			{
				SecurityElement p = childrenitem[j] as SecurityElement;
				Dictionary<string, GroupObject> island = new Dictionary<string, GroupObject>();
                if (p.Children == null) continue;
				ArrayList cp = p.Children;
				for(int y = 0; y < cp.Count; y++)
				{
					SecurityElement q = cp[y] as SecurityElement;
					GroupObject go = new GroupObject();
					
					PrefabObject obj = GetBaseObject(q) as PrefabObject;
					go.pos = obj.pos;
					go.rotation = obj.rotation;
					go.scale = obj.scale;
					
					if(q.Children != null)
					{
						ArrayList cq = q.Children;
						for(int z = 0; z < cq.Count; z++)
						{
							SecurityElement g = cq[z] as SecurityElement;
							
							BaseObject obj2 = GetBaseObject(g);
							if(obj2 != null)
							{
								go.prefabs.Add( obj2 );
							}
							
							AreaAttributeObject areaobj = obj2 as AreaAttributeObject;
							// Only area attributes under a layer named "island", in any letter
							// case, enter the random-area index; others stay ordinary group
							// children.
							if(areaobj != null && layer.Attribute("name").ToLower() == "island")
							{								
								// The area attribute of an island area takes the name of its enclosing
								// area so the random pick can look that area up again.
								areaobj.areaName = p.Attribute("name");
								areaObjs.Add(areaobj);
							}
						}
					}				

					island[q.Attribute("name")] = go;
				}
				
				mapList[p.Attribute("name")] = island;
			}
			
			mapLayer[layer.Attribute("name")] = mapList;
		}
		_allhomemaps[name] = mapLayer;
		
		// For example, an island area "A1" holding an area_attribute with areaLevel 2 and type
		// Shallow adds "A1" to _areaList[2][Shallow].
		for(int i = 0; i < areaObjs.Count; i++)
		{
			AreaAttributeObject areaObj = areaObjs[i];
			uint level = areaObj.areaLevel;
			if(!_areaList.ContainsKey(level))
				_areaList[level] = new Dictionary<AreaType, List<string>>();
			
			Dictionary<AreaType, List<string>> levelType = _areaList[level];
			AreaType type = areaObj.type;
			if(!levelType.ContainsKey(type))
				levelType[type] = new List<string>();
			levelType[type].Add(areaObj.areaName);			
		}
	}
	
	/// <summary>
	/// Same walk as LoadHomeMap with one fewer level: each child of a layer is a group, and no area
	/// index is built.
	/// </summary>
	private void LoadAttackMap(SecurityElement mapElement)
	{
		string name = mapElement.Attribute("name");
		Dictionary<string,Dictionary<string,GroupObject>> mapLayer = new Dictionary<string, Dictionary<string, GroupObject>>();
		
		for(int i=0;i<mapElement.Children.Count;i++)
		{
			SecurityElement layer = mapElement.Children[i] as SecurityElement;
			Dictionary<string, GroupObject> mapList = new Dictionary<string, GroupObject>();
			if (layer.Children == null) continue;
			for(int j=0;j<layer.Children.Count;j++)
			{
				SecurityElement p = layer.Children[j] as SecurityElement;
				GroupObject go = new GroupObject();
				
				PrefabObject obj = GetBaseObject(p) as PrefabObject;
				go.pos = obj.pos;
				go.rotation = obj.rotation;
				go.scale = obj.scale;

				if(p.Children != null)
				{
					for(int y = 0; y < p.Children.Count; y++)
					{
						SecurityElement q = p.Children[y] as SecurityElement;
						BaseObject obj2 =  GetBaseObject(q);
						if(obj2 != null)
						{
							go.prefabs.Add(obj2);
						}
					}
				}
				mapList[p.Attribute("name")] = go;
			}
			
			mapLayer[layer.Attribute("name")] = mapList;
		}
		
		_allAttackmap[name] = mapLayer;
	}
	
	/// <summary>
	/// The root's children are dispatched by tag, "homemap" or "attackmap"; other tags are ignored,
	/// and a root with no children loads nothing. Must run before any Create method.
	/// </summary>
	public void Load(string strPath)
	{
		byte[] fileData = ResourcesManager.Instance.GetFileData(strPath);
		SecurityElement xml = MiniXmlParser.Instance.ParseXml(fileData);		
		if(xml.Children == null || xml.Children.Count == 0)
			return;
		
		for(int i = 0; i < xml.Children.Count; i++)
		{
			SecurityElement mapElement = xml.Children[i] as SecurityElement;
			if(mapElement.Tag == "homemap")
			{
				LoadHomeMap(mapElement);	
			}
			else if(mapElement.Tag == "attackmap")
			{
				LoadAttackMap(mapElement);	
			}
		}
	}
	
	/// <summary>
	/// Only records the name; the data must already have come from Load.
	/// </summary>
	public void LoadMapPrefabs(string mapname)
	{
		_currentMap = mapname;
	}

    /// <summary>
    /// areaIndexs maps a layer name to the area to build in it; {"water": "w2"} builds only the
    /// groups of area w2 under a child named "water", and unlisted layers are skipped. A map, layer
    /// or area name that was not loaded makes the dictionary indexer throw KeyNotFoundException.
    /// </summary>
    public GameObject CreateMap(Dictionary<string, string> areaIndexs, GameObject parent = null)
    {
        if (_currentMap == string.Empty)
        {
            UnityAllSceneSingleton<DebugInfo>.Instance.Log("please call LoadMap First!", DebugInfo.LogLevel.Error);
            return null;
        }

        GameObject mapGo = null;
        
        Dictionary<string,Dictionary<string,Dictionary<string,GroupObject>>> maps = _allhomemaps[_currentMap];
        if(maps != null)
        {

            mapGo = ResourcesManager.Instance.GetGameObject(parent, string.Empty, true);
            mapGo.name = _currentMap;
            
            List<string> keys = new List<string>(areaIndexs.Keys);
            //按层
            for (int i = 0;i < areaIndexs.Count;i++ )
            {
                GameObject layerGo = ResourcesManager.Instance.GetGameObject(mapGo, string.Empty, true);
                layerGo.name = keys[i]; 
                    // 层名

                string areaName = areaIndexs[keys[i]];
                Dictionary<string,GroupObject> areaObjects = maps[keys[i]][areaName];
                if (areaObjects != null)
                {
                    List<string> areaKeys = new List<string>(areaObjects.Keys);
                    for (int j = 0; j < areaObjects.Count; j++)
                    {
                        GroupObject go = areaObjects[areaKeys[j]];
                        // Each group gets its own container at the stored local transform, and
                        // SetObjectData parents its prefabs to it.
                        GameObject igo = ResourcesManager.Instance.GetGameObject(layerGo, string.Empty, true);
                        igo.name = areaKeys[j];
                        igo.transform.localPosition = go.pos;
                        igo.transform.localRotation = go.rotation;
                        igo.transform.localScale = go.scale;
                        //按物体组 父物体操作
                        for (int k = 0; k < go.prefabs.Count;k++ )
                        {
                            BaseObject obj = go.prefabs[k];
                            SetObjectData(obj,igo);
                        }
                    }
                }
            }
        }
        return mapGo;
	}
    /// <summary>
    /// Builds only the layer named "common" (any case), with one of its areas picked at random;
    /// with no such layer the result is an empty root.
    /// </summary>
    public GameObject CreateMapCommonLayer(GameObject parent = null)
    {
         
        GameObject mapGo = null;

        Dictionary<string, Dictionary<string, Dictionary<string, GroupObject>>> maps = _allhomemaps[_currentMap];
        if (maps != null)
        {
            Dictionary<string, string> areaIndexs = new Dictionary<string, string>();
            List<string> keys = new List<string>(maps.Keys);
            //按层
            for (int i = 0; i < maps.Count; i++)
            {
                if (keys[i].ToLower() == "common")
                {
                    // Integer Random.Range excludes the upper bound, so with 3 areas the index is
                    // 0, 1 or 2, and the loop below takes the key at that position.
                    int commonIndex = UnityEngine.Random.Range(0, maps[keys[i]].Count);

                    int indexTemp = 0;
                    Dictionary<string, Dictionary<string,GroupObject>> areaObjects = maps[keys[i]];
                    List<string> areaKeys = new List<string>(areaObjects.Keys);
                    for (int j = 0; j < areaObjects.Count; j++)
                    {
                        if (indexTemp++ == commonIndex)
                        {
                            areaIndexs[keys[i]] = areaKeys[j];
                            break;
                        }
                    }
                }
                
            }

            mapGo = CreateMap(areaIndexs,parent);
        }
        return mapGo;
    }

    /// <summary>
    /// Marks the map movable, picks an area type by rotating through RandomAreaTypes (Shallow when
    /// there are none), then builds one random area of the water layer and one island area of that
    /// type at mapLevel. Other layers, such as common, are not built.
    /// </summary>
    public GameObject CreateMapWithRandomArea(GameObject parent = null,uint mapLevel = 1)
	{

		_mapCanMove = true;
        
        
        if(_areaTypeCount == 0 && UnityAllSceneSingleton<CommonConfigManager>.Instance)
        {
            _areaTypeCount = UnityAllSceneSingleton<CommonConfigManager>.Instance.RandomAreaTypes.Count;
        }
        
		AreaType areaType = AreaType.None;
		if(_areaTypeCount == 0)
		{
			areaType = AreaType.Shallow;
		}
		else
		{
            // With 3 configured types, successive calls use indices 0, 1, 2, 0: the wrap happens
            // here before use and the increment after building.
            if (_currentAreaTypeIndex >= _areaTypeCount)
            {
                _currentAreaTypeIndex = 0;
            }
            areaType = UnityAllSceneSingleton<CommonConfigManager>.Instance.RandomAreaTypes[_currentAreaTypeIndex];
		}
		

		
		GameObject mapGo = null;

		Dictionary<string,Dictionary<string,Dictionary<string,GroupObject>>> maps = _allhomemaps[_currentMap];
		if(maps != null)
		{
			Dictionary<string,string> areaIndexs = new Dictionary<string, string>();
			List<string> keys = new List<string>(maps.Keys);
			//按层
			for (int i = 0;i < maps.Count;i++ )
			{
				string name = keys[i].ToLower();
				
				Dictionary<string,Dictionary<string,GroupObject>> areaObjects = maps[keys[i]];
				if(name == "water")
				{
					int indexTemp = 0;
					int randomIndex = UnityEngine.Random.Range(0,areaObjects.Count);
					List<string> areaKeys = new List<string>(areaObjects.Keys);
					for(int j = 0; j < areaObjects.Count; j++)
					{
						if(indexTemp++ == randomIndex)
						{
							areaIndexs[keys[i]] = areaKeys[j];
							break;
						}
					}
				}
				else if(name == "island")
				{
					//可指定级别
					uint currmaplevel = mapLevel;
					// When no island area is indexed for this level and type, the island layer is
					// left out of areaIndexs and the map gets no island objects.
					if(_areaList.ContainsKey(currmaplevel))
					{
						if(_areaList[currmaplevel].ContainsKey(areaType))
						{
							List<string> list = _areaList[currmaplevel][areaType];
							int randomIndex = UnityEngine.Random.Range(0,list.Count);
							areaIndexs[keys[i]] = list[randomIndex];
						}
					}
				}
				
			}
			
			mapGo = CreateMap(areaIndexs,parent);
		}
		_currentAreaTypeIndex++;

        // In attack and replay scenes this leaves the random map with only water colliders.
        CheckRemoveCollider(mapGo.transform);

		return mapGo;
	}

    /// <summary>
    /// 去除水面以外的碰撞
    /// </summary>
    /// <param name="ts"></param>
	void CheckRemoveCollider(Transform ts)
	{		
		// Outside the Attack and Replay scenes nothing is removed. Otherwise every Collider in the
		// hierarchy is destroyed except those on an object that also has a WaterEffect; Unity
		// carries out the destruction at the end of the frame.
		if(SceneManager.Instance.CurrSceneID == SceneID.Attack || SceneManager.Instance.CurrSceneID == SceneID.Replay)
		{
			Collider[] colliders = ts.GetComponentsInChildren<Collider>();
			for(int i = 0; i < colliders.Length; i++)
			{
                WaterEffect we = colliders[i].GetComponent<WaterEffect>();
                if (we)
                {
                    continue;
                }
				GameObject.Destroy(colliders[i]);
			}
		}
	}
	
	
	/// <summary>
	/// Attack maps are keyed by text, so id 12 looks up "12".
	/// </summary>
	public GameObject CreateAttackMap(uint id, GameObject parent = null)
	{
		return CreateAttackMap(id.ToString(), parent);
	}


	/// <summary>
	/// Builds every layer and every group of the named attack map with no area choice. With
	/// _mapCanMove false, SetObjectData removes any Rigidbody from the placed prefabs. The root is
	/// named after _currentMap, not name.
	/// </summary>
	public GameObject CreateAttackMap(string name, GameObject parent = null)
	{
		_mapCanMove = false;
		
		GameObject mapGo = null;
		Dictionary<string,Dictionary<string,GroupObject>> maps = _allAttackmap[name];
		if(maps != null)
		{
			mapGo = ResourcesManager.Instance.GetGameObject(parent, string.Empty, true);
			mapGo.name = _currentMap;
			List<string> keys = new List<string>(maps.Keys);
			//按层
			for (int i = 0;i < maps.Count;i++ )
			{
				GameObject layerGo = ResourcesManager.Instance.GetGameObject(mapGo, string.Empty, true);
				layerGo.name = keys[i]; 
                    // 层名
				Dictionary<string,GroupObject> areaObjects = maps[keys[i]];
				List<string> areaKeys = new List<string>(areaObjects.Keys);
				for(int j = 0; j < areaObjects.Count; j++)
				{
					GroupObject go = areaObjects[areaKeys[j]];
					GameObject igo = ResourcesManager.Instance.GetGameObject(layerGo, string.Empty, true);
					igo.name = areaKeys[j];
					igo.transform.localPosition = go.pos;
					igo.transform.localRotation = go.rotation;
					igo.transform.localScale = go.scale;
					//按物体组 父物体操作
					for (int k = 0; k < go.prefabs.Count; k++)
					{

						BaseObject obj = go.prefabs[k];
						SetObjectData(obj, igo);
					}
				}
			}
		}

        CheckRemoveCollider(mapGo.transform);
		return mapGo;
	}
	
	/// <summary>
	/// 生成带资源切换的攻击地图
	/// </summary>
	/// <returns>The attack map.</returns>
	/// <param name="parent">Parent.</param>
	public GameObject CreateAttackMap(GameObject parent = null)
	{
		// Uses _currentMap as the attack-map key, so the name given to LoadMapPrefabs must also
		// exist among the attack maps.
		if(_currentMap == string.Empty)
		{
			UnityAllSceneSingleton<DebugInfo>.Instance.Log("please call LoadMap First!",DebugInfo.LogLevel.Error);
			return null;
		}
		
		return CreateAttackMap(_currentMap, parent);
	}
	
	/// <summary>
	/// Elements named "area_attribute" become AreaAttributeObject, all others PrefabObject. For
	/// area attributes, type, finalspeed, acceleration and areaLevel are required: Enum.Parse and
	/// the Parse methods throw on an unknown or missing value.
	/// </summary>
	protected BaseObject GetBaseObject(SecurityElement prefab)
	{
		BaseObject result = null;
		
		string name = prefab.Attribute("name");
		string asset = prefab.Attribute("asset");
		
		if(name != "area_attribute")
		{
			PrefabObject obj = new PrefabObject();
			obj.name = name;
			obj.asset = asset;							
			obj.pos = StringParser.ParseVector3(prefab.Attribute("pos"));
			obj.rotation = StringParser.ParseQuaternion(prefab.Attribute("rotation"));
			obj.scale = StringParser.ParseVector3(prefab.Attribute("scale"));
			// The lightmap is read only when lightmapIndex is present and non-empty; otherwise -1
			// marks the object as having none.
			if(prefab.Attribute("lightmapIndex") != null && prefab.Attribute("lightmapIndex") != string.Empty)
			{
				obj.lightmapIndex = int.Parse(prefab.Attribute("lightmapIndex"));
				obj.lightmapScaleOffset = StringParser.ParseVector4(prefab.Attribute("lightmapScaleOffset"));
				
			}
			else
			{
				obj.lightmapIndex = -1;
			}
			result = obj;
		}
		else
		{
			AreaAttributeObject obj = new AreaAttributeObject();
			obj.name = name;
			obj.asset= asset;
			obj.type = (AreaType)System.Enum.Parse(typeof(AreaType),prefab.Attribute("type"));
			obj.finalspeed =  float.Parse(prefab.Attribute("finalspeed"));
			obj.acceleration =  float.Parse(prefab.Attribute("acceleration"));
			if(prefab.Attribute("areaSize") != null)
			{
				obj.areaSize = StringParser.ParseVector2(prefab.Attribute("areaSize"));
			}
			obj.areaLevel = uint.Parse(prefab.Attribute("areaLevel"));
			result = obj;
		}
		
		return result;
	}
	
	/// <summary>
	/// Loads the asset through MemoryDataManager and parents it; a null object, parent or loaded
	/// asset returns before anything is parented.
	/// </summary>
	protected void SetObjectData(BaseObject obj,GameObject parent)
	{
		
		if(obj == null || parent == null)
			return;
		
		GameObject go = MemoryDataManager.Instance.LoadGameObject(obj.asset);
		if(go == null)
			return;
					
		go.transform.SetParent(parent.transform);

		
		PrefabObject prefabObj = obj as PrefabObject;
		if(prefabObj != null)
		{
			go.transform.localPosition = prefabObj.pos;
			go.transform.localRotation = prefabObj.rotation;
			go.transform.localScale = prefabObj.scale;

			Renderer r = go.GetComponent<Renderer>();
			// Lightmap data is applied only for indices other than -1 and 255.
			if(r != null && prefabObj.lightmapIndex != -1 && prefabObj.lightmapIndex != 255)
			{
				r.lightmapIndex = prefabObj.lightmapIndex;
				r.lightmapScaleOffset = prefabObj.lightmapScaleOffset;
			}
			// A movable map gets a kinematic, gravity-free Rigidbody on each prefab, added if
			// missing; otherwise any Rigidbody is removed.
			if(_mapCanMove)
			{
				Rigidbody rggo = go.GetComponent<Rigidbody>();
				if(rggo == null)
					rggo = go.AddComponent<Rigidbody>();
				
				rggo.isKinematic = true;
				rggo.useGravity = false;
			}
			else
			{
				GameObject.Destroy(go.GetComponent<Rigidbody>());
			}
		}
		
		AreaAttributeObject areaObj = obj as AreaAttributeObject;

		// Area attributes get no transform here; their values are copied into the AreaAttribute
		// component only if the loaded asset has one.
		if(areaObj != null)
		{
			AreaAttribute atr =go.transform.GetComponent<AreaAttribute>();
			if(atr != null)
			{
				atr._type = areaObj.type;
				atr._finalSpeed = areaObj.finalspeed;
				atr._acceleration = areaObj.acceleration;
				atr._AreaSize = areaObj.areaSize;
			}
		}
	}
	
}
