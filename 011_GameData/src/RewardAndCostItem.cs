/*
 * Displays one reward or cost entry: an icon or text label for the attribute type, plus an amount
 * wrapped in that type's color format. Both values are set through write-only properties.
 * imageName must be set before textReward, because the amount's color is chosen from the stored
 * type; setting them the other way round colors the amount by the previous type.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardAndCostItem : MonoBehaviour
{
    public Image imageIcon;
    public UIText uitextReward;
    public UIText textType;

    public SpriteDatabase rewardDatabase;

    /// <summary>
    /// Holds the attribute type as an int so that textReward can pick its color format.
    /// </summary>
    private int _imageName;
    private int _textReward;

    public int imageName
    {
        set
        {
            _imageName = value;
            // Without an icon Image the type is still stored, but nothing visual changes.
            if(imageIcon != null)
            {
                switch(_imageName)
                {
                    //生命值
                    case (int)GameEnumManager.PlayerAtrtrEnum.HP:
                        //魔力值
                    case (int)GameEnumManager.PlayerAtrtrEnum.MP:
                        // HP and MP have no icon here; the icon is hidden and the enum member's
                        // name is shown as the label.
                        imageIcon.enabled = false;
                        textType.gameObject.SetActive(true);
                        textType.text = ((GameEnumManager.PlayerAtrtrEnum)_imageName).ToString();
                        break;
                    //勋章
                    case (int)GameEnumManager.PlayerAtrtrEnum.Medal:
                        imageIcon.enabled = true;
                        textType.gameObject.SetActive(false);
                        // Medal uses the fixed sprite name IconMedal.
                        imageIcon.sprite = rewardDatabase.find("IconMedal");
                        break;
                    default:
                        imageIcon.enabled = true;
                        textType.gameObject.SetActive(false);
                        // The sprite name is "Icon" plus the enum name. An int with no matching
                        // enum member prints as its number, so 57 looks up "Icon57".
                        imageIcon.sprite = rewardDatabase.find("Icon" + ((GameEnumManager.PlayerAtrtrEnum)_imageName).ToString());
                        break;
                }
            }
        }
    }

    public int textReward
    {
        set
        {
            _textReward = value;
            // _text starts empty and every branch, including default, replaces it, so the label is
            // overwritten on each set.
            string _text = string.Empty;
            // Example: after imageName = Money, textReward = 100 formats 100 with
            // GUIFontColor.MoneyColor. A type with no case here, such as Item, shows the plain
            // "100".
            switch (_imageName)
            {
                //金币
                case (int)GameEnumManager.PlayerAtrtrEnum.Money:
                    _text = string.Format(GUIFontColor.MoneyColor, _textReward);
                    break;
                //钻石
                case (int)GameEnumManager.PlayerAtrtrEnum.Diamond:
                    _text = string.Format(GUIFontColor.DiamondColor, _textReward);
                    break;
                //经验
                case (int)GameEnumManager.PlayerAtrtrEnum.Exp:
                    _text = string.Format(GUIFontColor.ExpColor, _textReward);
                    break;
                //体力
                case (int)GameEnumManager.PlayerAtrtrEnum.Energy:
                    _text = string.Format(GUIFontColor.EnergyColor, _textReward);
                    break;
                //生命值
                case (int)GameEnumManager.PlayerAtrtrEnum.HP:
                    _text = string.Format(GUIFontColor.HPColor, _textReward);
                    break;
                //魔力值
                case (int)GameEnumManager.PlayerAtrtrEnum.MP:
                    _text = string.Format(GUIFontColor.MPColor, _textReward);
                    break;
                //技力值
                case (int)GameEnumManager.PlayerAtrtrEnum.Sp:
                    _text = string.Format(GUIFontColor.SPColor, _textReward);
                    break;
                //光
                case (int)GameEnumManager.PlayerAtrtrEnum.AddLightR:
                    _text = string.Format(GUIFontColor.LightColor, _textReward);
                    break;
                //暗
                case (int)GameEnumManager.PlayerAtrtrEnum.AddDarkR:
                    _text = string.Format(GUIFontColor.DarkColor, _textReward);
                    break;
                //风
                case (int)GameEnumManager.PlayerAtrtrEnum.AddWindR:
                    _text = string.Format(GUIFontColor.WindColor, _textReward);
                    break;
                //火
                case (int)GameEnumManager.PlayerAtrtrEnum.AddFireR:
                    _text = string.Format(GUIFontColor.FireColor, _textReward);
                    break;
                //水
                case (int)GameEnumManager.PlayerAtrtrEnum.AddWaterR:
                    _text = string.Format(GUIFontColor.WaterColor, _textReward);
                    break;
                //土
                case (int)GameEnumManager.PlayerAtrtrEnum.AddLandR:
                    _text = string.Format(GUIFontColor.LandColor, _textReward);
                    break;
                //PVP积分
                case (int)GameEnumManager.PlayerAtrtrEnum.PvPScore:
                    _text = string.Format(GUIFontColor.PVPScoreColor, _textReward);
                    break;
                //竞技币
                case (int)GameEnumManager.PlayerAtrtrEnum.JingJiBi:
                    // JingJiBi shares the medal color format.
                    _text = string.Format(GUIFontColor.MedalColor, _textReward);
                    break;
                default:
                    _text = (_textReward + string.Empty);
                    break;
            }
            uitextReward.text = _text;
        }
    }
}
