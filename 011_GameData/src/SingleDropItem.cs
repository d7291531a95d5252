/*
 * Fills one floating reward line from a reward event: a left caption, a colored right amount and
 * an optional icon, chosen by attribute type. Initial plays a sound, works out the sign prefix and
 * caption from itemCount, and looks up the related girl record. It then branches on type into four
 * patterns: items (name, icon and an X count), currencies (reward icon and signed amount), girl
 * stats (girl name plus a caption) and percentage buffs (a formatted caption with the right text
 * hidden). Types with no case leave the widgets as the prefab had them.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class SingleDropItem : MonoBehaviour
{

    enum NatureType
    {
        PERFECT = 0,
        GREAT = 1,
        LUCKY = 2,
        MISS = 3
    }
    /// <summary>
    /// textLeft carries the caption and textRight the amount.
    /// </summary>
    public UIText textLeft;
    public UIText textRight;
    //左中横线类型
    public UIText textType;

    //Icon
    public GameObject Icon;
    /// <summary>
    /// imageIcon shows item sprites inside the Icon container, while imageCurrency shows
    /// reward-type sprites.
    /// </summary>
    public Image imageIcon;
    public Image imageCurrency;
    public Image imageNatureType;

    /// <summary>
    /// param carries a girl identifier, tried first as a logic ID and then as a plain ID. itemId is
    /// a key into GameMgr.inst.g_item_k for items and a positive-or-not flag for GirlIntimateLevel.
    /// </summary>
    public void Initial(GameEnumManager.PlayerAtrtrEnum type, GameEnumManager.RewardSourceType sourceType, int itemId = 0, int itemCount = 0, long param = 0)
    {
        // The sound plays for every reward shown, whatever its type.
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyPromote");
        string _left = string.Empty;
        string _right = string.Empty;

        // A count of zero or more gets a + prefix and the key 8008 caption. A negative count gets
        // no prefix, because the number already carries its minus sign, and switches the caption
        // to key 1066. For example, Money with 50 shows "+50", with 0 shows "+0" and with -50
        // shows "-50".
        string _middle = "+";
        string middleProp = Localization.findLocText("8008");
        if(itemCount < 0)
        {
            _middle = string.Empty;
            middleProp = Localization.findLocText("1066");
        }

        //武将数据
        var mGirlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID((int)param);
        if(mGirlData == null)
            mGirlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(param);

        switch (type)
        {
            case GameEnumManager.PlayerAtrtrEnum.Item:
                Icon.gameObject.SetActive(true);
                imageIcon.gameObject.SetActive(true);
                // The item's name field is converted to a string and used as a localization key on
                // the next line, and its Icon value picks the sprite. For Give and IsFristGive
                // sources the caption is prefixed with the girl's name.
                _left = (GameMgr.inst.g_item_k[itemId].Item_Name).ToString();
                _right = Localization.findLocText(_left);
                imageIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(GameMgr.inst.g_item_k[itemId].Icon);
                //添加道具获得提示
                //根据来源不同显示不同文字
                if(sourceType == GameEnumManager.RewardSourceType.Give || sourceType == GameEnumManager.RewardSourceType.IsFristGive)
                    this.textLeft.text = mGirlData.BasicData.Name + middleProp + _right;
                else
                    this.textLeft.text = middleProp + _right;
                // _right held the localized item name for the caption above and is reused here for
                // the count. Mathf.Abs drops the sign, so -3 and 3 both show "X3", while the
                // caption shows whether it is a gain or a loss.
                _right = "X" + Mathf.Abs(itemCount);
                this.textRight.format(GUIFontColor.Black, _right);
                break;
            //亲密度变化
            case GameEnumManager.PlayerAtrtrEnum.GirlIntimacy://增加武将好感度
                if (sourceType == GameEnumManager.RewardSourceType.Task)
                    this.imageNatureType.gameObject.SetActive(false);
                else
                    this.imageNatureType.gameObject.SetActive(false);
                // The intimacy caption is a format that takes the girl's name, and the right side
                // shows the signed change in the intimacy color.
                this.imageCurrency.gameObject.SetActive(true);
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconGirlIntimacy");
                _left = Localization.findLocText("1065");
                this.textLeft.format(_left, mGirlData.BasicData.Name);
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.Initimacy, _right);
                break;
            //亲密度等级变化
            case GameEnumManager.PlayerAtrtrEnum.GirlIntimateLevel:
                // The caption depends on the source. GetNewGirl uses key 12104, and
                // UpdateGirlStatus uses 12106 when itemId is positive and 12105 otherwise. Any
                // other source leaves the left text unchanged, and no amount is shown.
                if(sourceType == GameEnumManager.RewardSourceType.GetNewGirl)
                    this.textLeft.text = string.Format(Localization.findLocText("12104"), mGirlData.BasicData.Name);
                else if(sourceType == GameEnumManager.RewardSourceType.UpdateGirlStatus)
                {
                    if(itemId > 0)
                        this.textLeft.text = string.Format(Localization.findLocText("12106"), mGirlData.BasicData.Name);
                    else
                        this.textLeft.text = string.Format(Localization.findLocText("12105"), mGirlData.BasicData.Name);
                }
                this.textRight.gameObject.SetActive(false);
                break;

            //金币
            case GameEnumManager.PlayerAtrtrEnum.Money:
                // The currency cases share one pattern: the gain or loss caption on the left, a
                // reward icon named "Icon" plus the enum name (e.g. "IconMoney"), and the signed
                // count in the type's color format.
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.MoneyColor, _right);
                break;
            //钻石
        case GameEnumManager.PlayerAtrtrEnum.Diamond:
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.DiamondColor, _right);
                break;
            // JingJiBi uses the IconMedal sprite rather than a name built from its own type.
            case GameEnumManager.PlayerAtrtrEnum.JingJiBi:
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.DiamondColor, _right);
                break;
                //角色经验
            case GameEnumManager.PlayerAtrtrEnum.Exp:
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.ExpColor, _right);
                break;
                //体力
            case GameEnumManager.PlayerAtrtrEnum.Energy:
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.EnergyColor, _right);
                break;
                //技力
            case GameEnumManager.PlayerAtrtrEnum.Sp:
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.SPColor, _right);
                break;
                //PVP积分
            case GameEnumManager.PlayerAtrtrEnum.PvPScore:
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.PVPScoreColor, _right);
                break;
                //勋章
            case GameEnumManager.PlayerAtrtrEnum.Medal:
                // Medal builds its sprite name from the type, which also gives IconMedal.
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.MedalColor, _right);
                break;
            //精合石
            case GameEnumManager.PlayerAtrtrEnum.Essence:
                this.imageCurrency.gameObject.SetActive(true);
                _left = middleProp;
                this.textLeft.text = _left;
                this.imageCurrency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + type.ToString());
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.MedalColor, _right);
                break;
            case GameEnumManager.PlayerAtrtrEnum.CompanyContriBution:
                // Shows only a fixed localized caption; the count is not displayed.
                this.textLeft.text = Localization.findLocText("19227");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.GirlCharm:
                // Girl stat changes put the girl's name in front of a localized caption and show
                // the signed change on the right.
                this.textLeft.text = mGirlData.BasicData.Name + Localization.findLocText("12014");
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.MedalColor, _right);
                break;
            case GameEnumManager.PlayerAtrtrEnum.GirlKnowledge:
                this.textLeft.text = mGirlData.BasicData.Name + Localization.findLocText("17016");
                _right = _middle + itemCount;
                this.textRight.format(GUIFontColor.MedalColor, _right);
                break;
            case GameEnumManager.PlayerAtrtrEnum.HP:
                // Percentage buffs pass the count with a percent sign as the single format
                // argument, so 20 gives "20%" and -20 gives "-20%". The right text is hidden.
                this.textLeft.text = string.Format(  Localization.findLocText("14036"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.MP:
                this.textLeft.text = string.Format(  Localization.findLocText("14037"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddAttack:
                this.textLeft.text = string.Format(  Localization.findLocText("14038"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddDefense:
                this.textLeft.text = string.Format(  Localization.findLocText("14039"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddSpeed:
                this.textLeft.text = string.Format(  Localization.findLocText("14046"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddDodge:
                this.textLeft.text = string.Format(  Localization.findLocText("14050"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddCritP:
                this.textLeft.text = string.Format(  Localization.findLocText("14048"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddCritNumber:
                this.textLeft.text = string.Format(  Localization.findLocText("14049"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddMagicAtt:
                this.textLeft.text = string.Format(  Localization.findLocText("14047"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddLightR:
                // The resistance cases follow the same pattern, each with its own caption key.
                this.textLeft.text = string.Format(  Localization.findLocText("14040"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddDarkR:
                this.textLeft.text = string.Format(  Localization.findLocText("14041"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddWindR:
                this.textLeft.text = string.Format(  Localization.findLocText("14042"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddWaterR:
                this.textLeft.text = string.Format(  Localization.findLocText("14044"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddFireR:
                this.textLeft.text = string.Format(  Localization.findLocText("14043"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddLandR:
                this.textLeft.text = string.Format(  Localization.findLocText("14045"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddMaxHp:
                this.textLeft.text = string.Format(  Localization.findLocText("14051"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
            case GameEnumManager.PlayerAtrtrEnum.AddMaxMp:
                this.textLeft.text = string.Format(  Localization.findLocText("14052"), itemCount + "%");
                this.textRight.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Deactivates the type label, the currency image, the item icon container and the icon image.
    /// </summary>
    private void HideAll()
    {
        this.textType.gameObject.SetActive(false);
        this.imageCurrency.gameObject.SetActive(false);
        this.Icon.gameObject.SetActive(false);
        this.imageIcon.gameObject.SetActive(false);
    }
}
