/*
 * Turns an Items element into an index of asset-bundle items. Each child is parsed into a name and
 * an integer location, then added to the list for that location. The name of the latest local item
 * is also kept. Load must run before either getter.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;
using System.Xml.XPath;

public class AssetBundleConfig : ConfigBase
{
	public enum AssetBundleType
    {
        AtLocal = 0,
        AtServer1,
    }

    public class AssetBundleObject
    {
	    public AssetBundleObject()
	    {
	    }
	    private int _mAssetBundleResourceType;
	    private string _mAssetBundleResourceName;
	
	    public string AssetBundleResourceName
	    {
		    get { return _mAssetBundleResourceName; }
		    set { _mAssetBundleResourceName = value; }
	    }
    	
	    public int AssetBundleResourceType
	    {
		    get { return _mAssetBundleResourceType; }
		    set { _mAssetBundleResourceType = value; }
	    }
    	
	    public void Load(System.Security.SecurityElement element)
	    {
            _mAssetBundleResourceName = StrParser.ParseStr(element.Attribute("ResourceName"), string.Empty);
            // Location is parsed as a decimal int with 0 as the fallback, which equals AtLocal.
            _mAssetBundleResourceType = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Location"), string.Empty),0);
	    }
    }
	
    public override bool Load(System.Security.SecurityElement element)
    {
        // Any other root tag leaves the dictionary untouched and reports failure.
        if (element.Tag != "Items")
        {
            return false;
        }

        if (element.Children != null)
        {
            foreach (SecurityElement child in element.Children)
            {
                AssetBundleObject obj = new AssetBundleObject();

                obj.Load(child);

                List<AssetBundleObject> list;
                // The first item at a location creates that location's list.
                if (!_assetDict.ContainsKey(obj.AssetBundleResourceType))
                {
                    list = new List<AssetBundleObject>();
                    _assetDict.Add(obj.AssetBundleResourceType, list);
                }
                else
                    list = _assetDict[obj.AssetBundleResourceType];

                list.Add(obj);

                if (obj.AssetBundleResourceType == (int)AssetBundleType.AtLocal)
                {
                    // Overwritten by each local item, so for items A(0), B(1), C(0) this ends as
                    // C.
                    mLastLocalResource = obj.AssetBundleResourceName;
                }
            }
            return true;
        }

        // An Items element with no children also returns false.
        return false;
    }

    public string getLastLocalResource()
    {
        return mLastLocalResource;
    }

	public List<AssetBundleObject> getAssetBundleObjectByType(AssetBundleType type)
	{
		// Throws KeyNotFoundException when no item with that location was loaded.
		return _assetDict[(int)type];
	}

    /// <summary>
    /// Keyed by the raw Location integer, so values outside the enum are still stored.
    /// </summary>
    protected Dictionary<int, List<AssetBundleObject>> _assetDict = new Dictionary<int, List<AssetBundleObject>>();
    /// <summary>
    /// Stays null until a local item is loaded.
    /// </summary>
    private string mLastLocalResource = null;
}
