/*
 * Holds one round theme's settings: its ThemeID, an int-to-int MaterialToPercentDict and a
 * g_model_round_theme created empty with the object. DataTableLoader is a component with no
 * members.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;



/// <summary>
/// 轮次主题信息
/// </summary>
public class G_ModelRoundThemeConfig
{
    public int ThemeID;
    //主题ID对应的材质信息。
    public Dictionary<int, int> MaterialToPercentDict = new Dictionary<int, int>();
    public g_model_round_theme theme = new g_model_round_theme();
    public G_ModelRoundThemeConfig(int ThemeID)
    {
        this.ThemeID = ThemeID;
    }
    void LoadMaterialToPercentDict()
    {
        MaterialToPercentDict.Clear();

    }
}


public class DataTableLoader : MonoBehaviour
{

}
