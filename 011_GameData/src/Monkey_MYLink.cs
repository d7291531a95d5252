/*
 * Draws one link from a hidden start node that follows a chosen Transform's local position every
 * frame to an end node placed at a given point. MonkeyCreateLink must run first because it sets
 * the fields that Update, MonkeyResetToPosition and MonkeyCloseLink read, and MonkeyCloseLink
 * clears them.
 */
using UnityEngine;

public class MONKEY_MYLink : WMG_Graph_Manager
{
	private Transform FromTrans;
	private Transform ToTrans;
	public  Object defaultNodePrefab;
	public Object linkPrefab;
	private Transform fromNode;
	private Transform myLink;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		MonkeyReposition();
	}

	void MonkeyReposition()
	{
		// myLink serves as the "link exists" flag: it is null before MonkeyCreateLink and after
		// MonkeyCloseLink, so the node fields are read only while set.
		if (myLink != null)
		{
			fromNode.GetComponent<WMG_Node>().Reposition(FromTrans.localPosition.x, FromTrans.localPosition.y);
			myLink.GetComponent<WMG_Link>().Reposition();
		}
	}

	public void MonkeyCreateLink(Transform _from, Vector2 _ToPosition)
	{
		FromTrans = _from;
		
		fromNode = CreateNode(defaultNodePrefab,gameObject).transform;
		// Only the start node has its image and button turned off; the end node keeps them.
		fromNode.GetComponent<UnityEngine.UI.Image>().enabled = false;
		fromNode.GetComponent<UnityEngine.UI.Button>().enabled = false;
		fromNode.GetComponent<WMG_Node>().Reposition(FromTrans.localPosition.x, FromTrans.localPosition.y);
		ToTrans = CreateNode(defaultNodePrefab,gameObject).transform;
		ToTrans.GetComponent<WMG_Node>().Reposition(_ToPosition.x, _ToPosition.y);
		
		myLink = CreateLink(fromNode.GetComponent<WMG_Node>(), ToTrans.gameObject, linkPrefab, gameObject).transform;
	}

	public void MonkeyResetToPosition(Vector2 _ToPosition)
	{
		if (myLink != null)
		{
			ToTrans.GetComponent<WMG_Node>().Reposition(_ToPosition.x, _ToPosition.y);
		}
	}

	/// <summary>
	/// The link is deleted before its two nodes, and each field is nulled straight after, so the
	/// next MonkeyReposition call skips its work.
	/// </summary>
	public void MonkeyCloseLink()
	{
		DeleteLink(myLink.GetComponent<WMG_Link>());
		myLink = null;
		
		DeleteNode(fromNode.GetComponent<WMG_Node>());
		fromNode = null;
		
		DeleteNode(ToTrans.GetComponent<WMG_Node>());
		ToTrans = null;
	}
}
