/*
 * List cell for one girl: InitialItem shows name, icon, intimacy level toggles and status images
 * from player data, while InitStory shows only name and icon for a story list, with a null girl
 * standing for the main line.
 */
using UnityEngine;
using UnityEngine.UI;

public class GirlItem : MonoBehaviour
{
	// Text 
	public UIText TextName;
	public GameObject DeclearedImage;
	public Button NoContactBtn;
	public UIText NoContactTips;
	public GameObject DatingImage;
	public Toggle toggle;
	public GameObject Relationship;
	public Toggle[] relationship = new Toggle[6];
	public GameObject IntimacyLevel;
	
	public Image girlIcon;
	public SpriteDatabase girlIconDatabase;
	
	public long girdId;
	/// <summary>
	/// Looks the girl up again on each access, so every read sees current player data.
	/// </summary>
	public GirlData girldata{
		get{
			return Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(girdId);
		}
	}

	public void InitialItem(long girlid)
	{
		base.gameObject.SetActive(true);
		Relationship.SetActive(true);
		IntimacyLevel.SetActive(true);
		girdId = girlid;
		girlIcon.sprite = girlIconDatabase.find(girldata.BasicData.Icon);
		// A girl with GirlStatus false shows "???" and her cell cannot be toggled.
		if(girldata.BasicData.GirlStatus)
			TextName.text = girldata.BasicData.Name;
		else
			TextName.text = "???";
		toggle.interactable = girldata.BasicData.GirlStatus;

		int nIntimacyLevel = girldata.BasicData.IntimateLevel;
		// Same level rule as the dream panel: toggles below MaxRank are drawn, and those also
		// below IntimateLevel are on.
		for (int i = 0; i < relationship.Length; i++) 
		{
			relationship[i].transform.GetChild(1).gameObject.SetActive(i >= girldata.BasicData.MaxRank);
			relationship[i].GetComponent<Image>().enabled = i < girldata.BasicData.MaxRank;
			relationship[i].isOn = i < nIntimacyLevel && i < girldata.BasicData.MaxRank;
		}
		DeclearedImage.SetActive(girldata.BasicData.IntimacyLock);
		NoContactBtn.gameObject.SetActive(!girldata.BasicData.GirlStatus);
		// The dating image shows only for DatingStatus 2 or 3.
		DatingImage.SetActive(girldata.DatingData.DatingStatus == 2 || girldata.DatingData.DatingStatus == 3);

	}

	public void InitStory(GirlData mGirldata)
	{	
		base.gameObject.SetActive(true);
		Relationship.SetActive(false);
		IntimacyLevel.SetActive(false);
		// A null girl shows the main line label and stays selectable; the icon is left unchanged.
		if(mGirldata == null)
		{
			TextName.text = "主线";
			toggle.interactable = true;
		}
		else
		{
			if (mGirldata.BasicData.GirlStatus) {
				TextName.text = mGirldata.BasicData.Name;
			} else {
				TextName.text = "???";
			}
			toggle.interactable = mGirldata.BasicData.GirlStatus;
			girlIcon.sprite = girlIconDatabase.find(mGirldata.BasicData.Icon);
		}
	}
}
