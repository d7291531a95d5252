/*
 * Fills one girl list entry. Null data shows the MainText placeholder; otherwise the name label is
 * shown, with the icon sprite found in IconData by the girl's icon key.
 */
using UnityEngine;

public class GirlStoryPrefab : MonoBehaviour {

    public UnityEngine.UI.Toggle ItemTog;
    public GameObject MainText;
    public UIText NameText;
    public UnityEngine.UI.Image IconImage;

    public SpriteDatabase IconData;

    public void InitItem(GirlData data) {

        if (data == null)
        {
            NameText.gameObject.SetActive(false);
            MainText.SetActive(true);
        }
        else {
            NameText.gameObject.SetActive(true);
            MainText.SetActive(false);
            IconImage.sprite = IconData.find(data.BasicData.Icon);
            NameText.text = data.BasicData.Name;
        }
    }
}
