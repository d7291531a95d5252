/*
 * Creates new NewPalyerPakeageData, IngotExData and HintMsgManager instances in Awake, replacing
 * any values set before Awake runs.
 */
using UnityEngine;
using rennotia;

public class GUIDataManager : MonoBehaviour
{
	public NewPalyerPakeageData mNewPalyerPakeageData;
	public HintMsgManager HintMsgMgr;

	public IngotExData mIngotExData;

	void Awake()
	{
		this.mNewPalyerPakeageData = new NewPalyerPakeageData();

		this.mIngotExData = new IngotExData();

		this.HintMsgMgr = new HintMsgManager();
	}
}
