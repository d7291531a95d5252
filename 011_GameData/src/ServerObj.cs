/*
 * Holds a server list entry's button, name label and badge images, plus any object the caller
 * attaches through data.
 */
using UnityEngine;
using UnityEngine.UI;


public class ServerObj : MonoBehaviour {
	
	public string serverName
	{
		set
		{
			this.textServerName.text = value;
		}
	}
	
	public Button buttonServer;
	public Text textServerName;
	public Image hotSprite;
	public Image newSprite;


	private object _data;
	public object data
	{
		get
		{
			return _data;
		}
		set
		{
			_data = value;
		}
	}

}
