/*
 * Fills a vertical list with localized help paragraphs for a help id from GameMgr's g_help_k
 * table, one HelpItem per paragraph, and closes itself through UIWindowMgr. OpenHaiXuan and
 * OpenjueSai reopen it on ids 101 and 102.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;


public class UI_Help : MonoBehaviour
{
    public HelpItem helpPrefab;
    public VerticalLayoutGroup group;

    public Button haiXuanBtn;
    public Button jueSaiBtn;

    // Use this for initialization
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnOpen(int id)
    {
        //清理面板
        HelpUtil.DelListInfo(group.transform);
        //检查错误
        if (!GameMgr.inst.g_help_k.ContainsKey(id))
        {
            return;
        }

        // Ids 101 and 102 show the two buttons that switch between those same ids.
        if (id == 101 || id == 102)
        {
            haiXuanBtn.gameObject.SetActive(true);
            jueSaiBtn.gameObject.SetActive(true);
        }


        g_help help = GameMgr.inst.g_help_k[id];

       
        List<string> list = new List<string>();
        if (help.LabelIds.Length > 0)
        {

            // LabelIds is a comma-separated list of localization keys, and each key becomes one
            // paragraph, in order. An empty string yields no items and leaves the cleared panel
            // empty.
            if (help.LabelIds.Contains(","))
            {
                string[] strs = help.LabelIds.Split(',');
                for (int i = 0; i < strs.Length; i++)
                {
                    list.Add(Localization.findLocText(strs[i]));
                }
            }
            else
            {
                list.Add(Localization.findLocText(help.LabelIds));
            }
           
        }

        if (list.Count > 0)
        {
            for (int j = 0; j < list.Count; j++)
            {
                // Parenting with worldPositionStays false lets the VerticalLayoutGroup place the
                // item.
                HelpItem item = GameObject.Instantiate(helpPrefab) ;
                item.transform.SetParent(group.transform, false);
                item.Init(list[j]);
            }
        }

    }


    public void OnclickBack()
    {
        UIWindowMgr.close(this, false, true);
    }
    public void OpenHaiXuan()
    {
        OnOpen(101);
    }
    public void OpenjueSai()
    {
        OnOpen(102);
    }

}
