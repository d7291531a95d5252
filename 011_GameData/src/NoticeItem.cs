/*
 * Fills one bulletin list entry: sets the title, then turns on one of three category markers for
 * type 1, 2 or 3, and one of two badges for mark 1 or 2.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;


public class NoticeItem : MonoBehaviour {
	
	public Toggle Btn;

	public UIText TileText;

	public GameObject CuXiaoObj;
	public GameObject HuoDongObj;
	public GameObject GongGaoObj;
	
	public GameObject HotObj;
	public GameObject NewObj;

	public void Init(LS2C_Login_BBS_Res.LoginBBS info)
	{
		TileText.text = info.title;
		// Other type or mark values leave these objects as the prefab or an earlier Init left
		// them.
		if(info.type == 1)
		{
			HuoDongObj.SetActive(false);
			GongGaoObj.SetActive(false);
			CuXiaoObj.SetActive(true);
		}
		else if(info.type == 2)
		{
			HuoDongObj.SetActive(true);
			GongGaoObj.SetActive(false);
			CuXiaoObj.SetActive(false);
		}
		else if(info.type == 3)
		{
			HuoDongObj.SetActive(false);
			GongGaoObj.SetActive(true);
			CuXiaoObj.SetActive(false);
		}
		
		if(info.mark == 1)
		{
			HotObj.SetActive(false);
			NewObj.SetActive(true);
		}
		else if(info.mark == 2)
		{
			HotObj.SetActive(true);
			NewObj.SetActive(false);
		}
	}

}
