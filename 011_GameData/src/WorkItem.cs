/*
 * Fills one row of a job list from the job's config record and the player's per-job state, and on
 * click checks the player's staff rank, energy and remaining count before asking the server for a
 * job invite list. Init must run first, because it stores the config record, the job state and the
 * owning UI_Work panel in the private fields that OnclickWork and NotOpen read. Industry 801 rows
 * show the normal layout and the panel's refresh button. 802 rows fill the company reward texts
 * and a staff-rank line. Turning the toggle on or clicking work writes a UI_Work_Data snapshot
 * into the panel's currentWorkData.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class WorkItem : MonoBehaviour {

    public SpriteDatabase workIconDatabase;
    public SpriteDatabase levelDatabase;
    public Image imageWorkIcon;
    public Image imageWorkLevel;
    public UIText textWorkName;
    public UIText textRewardMoney;
    public UIText textRewardExp;
    public UIText textCostTime;
    public UIText textCountLeft;
    public UIText textCostEnergy;
    public Button buttonWork;
    public Toggle toggle;
    public UIText needLv;
    public GameObject needDiamondPanel;


    public UIText ziJIn;
    public UIText fanRong;
    public UIText contribute;
    public UIText liveness;
    public UIText time;
    public UIText position;
    public UIText textCostEnergy2;
    public UIText textCountLeft2;
    public GameObject needDiamondPanel2;


    public GameObject companyBase;

    public GameObject normalBase;

    public GameObject Block;                // 没开启时块

    public UIText lockDesc;

	/// <summary>
	/// Config record for this row, looked up by job_id in Init and read later by OnclickWork and
	/// NotOpen.
	/// </summary>
	private g_work element_;
    UI_Work work_;
    rennotia.Job_Items workData_;


	/// <summary>
	/// Turns seconds into localized text. Under 60 it shows seconds only. From 60 to 3599 it shows
	/// minutes, plus the leftover seconds when they are nonzero. From 3600 up it shows hours plus
	/// leftover minutes, and leftover seconds are dropped. For example, 125 gives 2 with text 1005,
	/// then 5 with text 1004, and 3725 gives 1 with text 1006, then 2 with text 1005. A negative
	/// input takes the first branch.
	/// </summary>
	private string converterToTargetStr(int secondTime){

		string targetStr = string.Empty;
		if(  secondTime < 60 ){
            targetStr = string.Concat(secondTime, Localization.findLocText("1004"));
		}else if(  secondTime >= 60 && secondTime < 3600){
            int minuteTime = secondTime/60;
            targetStr = string.Concat(minuteTime, Localization.findLocText("1005"));
            int lastTime = secondTime%60;
            if( lastTime > 0){
                targetStr = string.Concat(targetStr, lastTime, Localization.findLocText("1004"));
            }
        }else if( secondTime >= 3600 ){
            int hourTime = secondTime/3600;
            targetStr = string.Concat(hourTime, Localization.findLocText("1006"));
            int minuteTime = (secondTime%3600)/60;
            if( minuteTime > 0 ){
                targetStr = string.Concat(targetStr, minuteTime, Localization.findLocText("1005"));
            }
        }
		return targetStr;
	}

	public void Init(UI_Work work, rennotia.Job_Items workData){
        gameObject.SetActive(true);
        workData_ = workData;
        work_ = work;
        g_work element = GameMgr.inst.g_work_k [workData.job_id];

		// element_ has to be set before the NotOpen call just below, because NotOpen reads
		// element_.Industry to choose its lock text.
		element_ = element;

        // A locked row still gets all the texts filled below. NotOpen only hides the level image,
        // shows Block and may set lockDesc.
        if (!workData.isOpen)
        {
            NotOpen(workData.index);
        }

        textWorkName.text = element.Job_Name;
		imageWorkLevel.sprite = levelDatabase.find("Level"+element.Rarity_Level);
		imageWorkIcon.sprite = workIconDatabase.find(element.Job_Icon);
        if (textRewardMoney != null)
        {
            textRewardMoney.text = "+" + element.Reward_Money;
        }
        textRewardExp.text = "+" + element.Reward_Exp;

		textCostTime.text = converterToTargetStr( element.Cost_Time);
		textCostEnergy.text = "-" + element.Need_Energy;
		// Remaining count is the config limit minus the times already done. A limit of 5 with 2
		// done shows "3".
		textCountLeft.text = (element.Limit_Cont - workData.haveDoCount) + "";

        needLv.format("需等级{0}", element.Need_RoleLv);
        needDiamondPanel.SetActive(workData.needMoney > 0);
        // When the job costs diamonds, the panel holding the energy label is moved to (3, 16.4, 0)
        // to make room for the diamond panel.
        if (workData.needMoney > 0)
            textCostEnergy.transform.parent.localPosition = new Vector3(3, 16.4f, 0);
        // Only the true transition matters here: turning the toggle off leaves the panel's
        // currentWorkData as it was. The snapshot matches the one OnclickWork builds.
        toggle.onValueChanged.AddListener(delegate(bool arg0)
        {
            if (arg0)
            {
               
                work.currentWorkData = new UI_Work.UI_Work_Data(workData.job_id, element.Job_Name, element.Reward_Money, element.Reward_Exp,
                     element_.Reward_Company_Money, element_.Reward_Company_Exp, element_.Reward_Contribution, element_.Reward_Liveness, workData.needMoney, 0, 0);
            }
        });

        companyBase.SetActive(element.Industry != 801);
        normalBase.SetActive(element.Industry == 801);

        // Every Init writes currentIndestry, so after a list is built the panel holds the industry
        // of the last item initialized.
        work.buttonRefresh.gameObject.SetActive(element.Industry == 801);
        work.currentIndestry = element.Industry;

        if (element.Industry == 802)
        {
            ziJIn.text = "+" + element.Reward_Company_Money;
            fanRong.text = "+" + element.Reward_Company_Exp;
            contribute.text = "+" + element.Reward_Contribution;
            liveness.text = "+" + element.Reward_Liveness;
            textCostEnergy2.text = "-" + element.Need_Energy;
            textCountLeft2.text = (element.Limit_Cont - workData.haveDoCount) + "";

            time.text = converterToTargetStr(element.Cost_Time);


            string str = Localization.findLocText("26656") + "  " + Localization.findLocText(GameMgr.inst.g_staff_rank_k[element.Need_Staff].Staff_Name);
            // The staff-rank line turns green when the player's CompanyStaffRank is at least the
            // job's Need_Staff. DarkGreen is used as a format string with str as its argument.
            if (Globals.Instance.MGameDataManager.MPlayerData.CompanyStaffRank >= element.Need_Staff)
            {
                position.text = string.Format(GUIFontColor.DarkGreen, str); 
            }
            else
            {
                position.text = str; 
            }
            
            work.Title.text = Localization.findLocText("26657");
        }
        else
        {
            work.Title.text = Localization.findLocText("26658");
        }
	}
    
	/// <summary>
	/// Checks run in order: staff rank (only for 802 jobs when the player has a CompanyId above 0),
	/// then energy, then remaining count. The snapshot is stored in currentWorkData after the rank
	/// check, so it is updated even when the energy or count check then fails.
	/// </summary>
	public void OnclickWork(){
        if (element_.Industry == 802 && Globals.Instance.MGameDataManager.MPlayerData.CompanyId > 0 
            && Globals.Instance.MGameDataManager.MPlayerData.CompanyStaffRank < element_.Need_Staff)
        {
            UIWindowMgr.showErrorTips("6909", true);
            return;
        }

		work_.currentWorkData = new UI_Work.UI_Work_Data(workData_.job_id,
									 element_.Job_Name, element_.Reward_Money, element_.Reward_Exp,
                                     element_.Reward_Company_Money, element_.Reward_Company_Exp,
                                     element_.Reward_Contribution, element_.Reward_Liveness,
                                     workData_.needMoney, 0, 0);

        if (element_.Need_Energy > Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy)
        {
            //显示不足的信息
            UIWindowMgr.showErrorTips("31002", true);
           
        }
        else
        {
            if (element_.Limit_Cont - workData_.haveDoCount > 0)
            {
                //请求服务器
                string tips = string.Format(Localization.findLocText("8019"), workData_.needMoney);

                // A free job is requested right away with cost 0. A paid job first asks for
                // confirmation, and the waiting indicator is shown only on that path.
                if (workData_.needMoney <= 0)
                {
                    NetSender.Instance.C2GSRequestJobInviteList(work_.currentWorkData.workId, 0);
                    
                }
                else
                {
                    UIWindowMgr.showMessageBoxYN((obj2) =>
                    {
                        if (obj2)
                        {
                            UIWindowMgr.showWaiting();
                            NetSender.Instance.C2GSRequestJobInviteList(work_.currentWorkData.workId, workData_.needMoney);     
                        }

                    }, tips, string.Empty, string.Empty);
                }
            }
            else
            {
                UIWindowMgr.showTips("90033", true);
            }
        }
    }

    /// <summary>
    /// id is the job state's index. The lock text comes from g_flower_order_open_k[id], under key 4
    /// for 801 jobs and key 5 otherwise. When either key is missing, the method returns and leaves
    /// lockDesc unchanged.
    /// </summary>
    public void NotOpen(int id)
    {
        imageWorkLevel.gameObject.SetActive(false);

        Block.SetActive(true);
        if (!GameMgr.inst.g_flower_order_open_k.ContainsKey(id)) return;
        if (element_.Industry == 801)
        {
            if (!GameMgr.inst.g_flower_order_open_k[id].ContainsKey(4)) return;
            lockDesc.text = Localization.findLocText(GameMgr.inst.g_flower_order_open_k[id][4].openTips);
        }
        else
        {
            if (!GameMgr.inst.g_flower_order_open_k[id].ContainsKey(5)) return;
            lockDesc.text = Localization.findLocText(GameMgr.inst.g_flower_order_open_k[id][5].openTips);
        }
    }

}
