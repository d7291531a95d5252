/*
 * Caches and recycles scene objects through the static inst that Awake sets. UI window prefabs
 * loaded from Resources are cached by name for the component's lifetime. Each character prefab is
 * instantiated once per name and parked inactive under CharacterPrefab. A once-a-minute sweep
 * destroys it SetTimeOut minutes after creation. Three kinds of character components are pooled in
 * lists capped at three idle entries. A get method takes the first idle entry or instantiates its
 * template, and the matching Destory method either deactivates the object back into the list or
 * destroys it when the list is full.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class PoolManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake to the latest PoolManager; any caller that runs before that Awake sees
    /// null.
    /// </summary>
    public static PoolManager inst;

    [Header("Base Character")]
    public CharacterCustomizeOne2 MCharacterCustomizeOne;
    public Transform CharacterCustomizeOneTrans;

    [Header("Rotation Character")]
    public CharacterCustomizeOne2 MCharacterCustomizeOneProcessor;
    public Transform CharacterCustomizeOneProcessorTrans;

    [Header("SetHeight Character")]
    public CharacterSetPositionFromHeight MCharacterSetPositionFromHeight;
    public Transform CharacterSetPositionTrans;

    [Header("Character Prefab")]
    public Transform CharacterPrefab;

    /// <summary>
    /// The age counts from when getCharacterPrefab created the instance, not from its last use. The
    /// sweep runs every 60 seconds, so with SetTimeOut 5 an entry goes between 5 and about 6
    /// minutes after creation.
    /// </summary>
    [Header("Check OverTime Prefab (minutes)")]
    public int SetTimeOut = 5;

    /// <summary>
    /// Each name maps to one shared instance and its creation time, which CheckCharacterPrefab
    /// reads.
    /// </summary>
    Dictionary<string, PoolStruct> _mCurrentCharacterPrefab = new Dictionary<string, PoolStruct>();
    /// <summary>
    /// These three idle lists are taken from the front and hold at most three entries each, because
    /// every Destory method destroys an object instead of adding it once the list has three.
    /// </summary>
    List<CharacterCustomizeOne2> _mCharacterCustomizeOneList = new List<CharacterCustomizeOne2>();
    List<CharacterCustomizeOne2> _mCharacterCustomizeOneProcessorList = new List<CharacterCustomizeOne2>();
    List<CharacterSetPositionFromHeight> _mCharacterSetPositionList = new List<CharacterSetPositionFromHeight>();
    /// <summary>
    /// Holds the loaded prefab assets themselves, not instances, so callers must instantiate what
    /// getUIWindow returns.
    /// </summary>
    Dictionary<string,GameObject> _mCurrentUIWindows = new Dictionary<string,GameObject>(); 
     
    void Awake()
    {
        inst = this;
    }

	void Start ()
	{
	    // The method is named by string, so renaming CheckCharacterPrefab silently stops the
	    // sweep. The first run comes after 60 seconds and then repeats every 60 seconds.
	    InvokeRepeating("CheckCharacterPrefab",60f,60f);
	}

    public GameObject getUIWindow(string name)
    {
        // When Resources.Load finds nothing, no entry is added, and the indexer on the return line
        // throws KeyNotFoundException for that name.
        if (!_mCurrentUIWindows.ContainsKey(name))
        {
            GameObject originObj = Resources.Load("Scenes/" + name) as GameObject;
            if (originObj != null)
            {
                _mCurrentUIWindows.Add(name, originObj);
            }
        }

        return _mCurrentUIWindows[name];
    }
 
    public GameObject getCharacterPrefab(string name)
    {
        // Every call with the same name returns the same instance until the sweep destroys it.
        if (_mCurrentCharacterPrefab.ContainsKey(name))
        {
            return _mCurrentCharacterPrefab[name].CharacterObj;
        }
        UnityEngine.Object originCharacter = Singleton<Globals>.Instance.MResourceManager.Load("Character/Prefabs/" + name,1);
        GameObject characterObj = Instantiate(originCharacter, Vector3.one, Quaternion.identity) as GameObject;
        // The instance is deactivated and parented under CharacterPrefab, so the parked copy is
        // not visible while it sits in the cache.
        characterObj.SetActive(false);
        characterObj.transform.SetParent(CharacterPrefab);
        PoolStruct _struct;
        _struct = new PoolStruct();
        _struct.CharacterObj = characterObj;
        // The sweep measures age from this stamp, and nothing refreshes it on later hits.
        _struct.AddTime = DateTime.Now;
        _mCurrentCharacterPrefab.Add(name,_struct);
        return characterObj;
    }

    public CharacterCustomizeOne2 getCharacterCustomOne()
    {
        if (_mCharacterCustomizeOneList.Count > 0)
        {
            CharacterCustomizeOne2 temp = _mCharacterCustomizeOneList[0];
            _mCharacterCustomizeOneList.RemoveAt(0);
            // Unity's overloaded equality makes a pooled object destroyed elsewhere compare as
            // null. Such an entry has already been removed from the list and is dropped, and
            // control falls through to instantiating a fresh one.
            if (temp != null)
            {
                temp.gameObject.SetActive(true);
                return temp;
            }
        }
        CharacterCustomizeOne2 temp5 = Instantiate(MCharacterCustomizeOne);
        temp5.transform.SetParent(CharacterCustomizeOneTrans);
        return temp5;
    }

    public void DestoryCharacterCustomOne(CharacterCustomizeOne2 character)
    {
        // Example: with three idle objects pooled, returning a fourth destroys it and leaves the
        // list at three.
        if (_mCharacterCustomizeOneList.Count >= 3)
        {
            Destroy(character.gameObject);
            return;
        }
        character.gameObject.SetActive(false);
        _mCharacterCustomizeOneList.Add(character);
    }

    public CharacterCustomizeOne2 getCharacterCustomOneProcessor()
    {
        if (_mCharacterCustomizeOneProcessorList.Count > 0)
        {
            CharacterCustomizeOne2 temp = _mCharacterCustomizeOneProcessorList[0];
            _mCharacterCustomizeOneProcessorList.RemoveAt(0);
            if (temp != null)
            {
                temp.gameObject.SetActive(true);
                // Finger events are switched on when an object leaves the pool and off when it
                // returns, so input handling follows the object's active state.
                temp.GetgCharacterProcessor().SetFingerEventActive(true);
                return temp;
            }
        }
        CharacterCustomizeOne2 temp5 = Instantiate(MCharacterCustomizeOneProcessor);
        temp5.transform.SetParent(CharacterCustomizeOneProcessorTrans);
        return temp5;
    }

    public void DestoryCharacterCustomOneProcessor(CharacterCustomizeOne2 character)
    {
        if (_mCharacterCustomizeOneProcessorList.Count >= 3)
        {
            Destroy(character.gameObject);
            return;
        }
        character.gameObject.SetActive(false);
        character.GetgCharacterProcessor().SetFingerEventActive(false);
        _mCharacterCustomizeOneProcessorList.Add(character);
    }

    public CharacterSetPositionFromHeight getCharacterSetPosition()
    {
        if (_mCharacterSetPositionList.Count > 0)
        {
            CharacterSetPositionFromHeight temp = _mCharacterSetPositionList[0];
            _mCharacterSetPositionList.RemoveAt(0);
            if (temp != null)
            {
                temp.gameObject.SetActive(true);
                return temp;
            }
        }
        CharacterSetPositionFromHeight temp5 = Instantiate(MCharacterSetPositionFromHeight);
        temp5.transform.SetParent(CharacterSetPositionTrans);
        return temp5;
    }

    public void DestoryCharacterSetPosition(CharacterSetPositionFromHeight character)
    {
        if (_mCharacterSetPositionList.Count >= 3)
        {
            Destroy(character.gameObject);
            return;
        }
        character.gameObject.SetActive(false);
        _mCharacterSetPositionList.Add(character);
    }

    void CheckCharacterPrefab()
    {
        var curTime = DateTime.Now;
        // Expired keys are collected first because removing from a dictionary while enumerating it
        // throws InvalidOperationException.
        List<string> _mDelList = new List<string>();
        foreach (var _struct in _mCurrentCharacterPrefab)
        {
            if (curTime.Subtract(_struct.Value.AddTime).TotalMinutes >= SetTimeOut)
            {
                _mDelList.Add(_struct.Key);
            }
        }
        foreach(string name in _mDelList)
        {
            Destroy(_mCurrentCharacterPrefab[name].CharacterObj);
            _mCurrentCharacterPrefab.Remove(name);
        }
        // Releases assets left unreferenced after the destroys. It runs on every sweep, even when
        // nothing expired.
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// The struct is stored by value in the dictionary, so reading an entry yields a copy.
    /// </summary>
    private struct PoolStruct
    {
        public GameObject CharacterObj;
        public DateTime AddTime;
    }
}
