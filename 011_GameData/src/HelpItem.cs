/*
 * Shows one help entry. Text of the form title&content is split into its two labels, and text with
 * no '&' gets the fixed title No Title.
 */
using UnityEngine;
using UnityEngine.UI;

public class HelpItem : MonoBehaviour {
	
	public UIText title;
    public UIText content;
    // Use this for initialization
    void Start () 
    {
    }
    
    // Update is called once per frame
    void Update () 
    {
	
    }

    public void Init(string str)
    {
        gameObject.SetActive(true);
        if (str.Contains("&"))
        {
            string[] s = str.Split('&');
            title.text = s[0];
			 
            // Parts after a second '&' are dropped.
            content.text = s[1];
        }
        else
        {
            title.text = "No Title";
            content.text = str;
        }

    }
}
