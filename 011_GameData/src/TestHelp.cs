using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;



public class TestHelp : MonoBehaviour
{


	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	public InputField input1;
	
	/// <summary>
	/// Opens the help window for the number typed in; empty input opens id 0.
	/// </summary>
	public void OnClickTest()
	{
		List<string> dataList = new List<string>();
        int id = 0;
		if (input1.text.Length > 0)
		{
            dataList.Add(input1.text);
		}

        if (input1.text != string.Empty && input1.text != null)
        {
            // Non-numeric text leaves id at 0.
            int.TryParse(input1.text, out id);
        }
		UIWindowMgr.open<UI_Help>(null, id);
	}
}
