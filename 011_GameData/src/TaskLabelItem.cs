/*
 * Holds inspector references for a task label row (two icon-and-text pairs, talk text, button, two
 * level objects) and a stored task id.
 */
using UnityEngine;
using UnityEngine.UI;

public class TaskLabelItem : MonoBehaviour
{
	public Image imageIcon01;
	public UIText uitextIcon01;
	public Image imageIcon02;
	public UIText uitextIcon02;
	public UIText uitextTalk;
	public Button buttonPress;
    public GameObject textLevel01;
    public GameObject textLevel02;

	private int _taskId;
	public int taskId
	{
		get
		{
			return _taskId;
		}
		set
		{
			_taskId = value;
		}
	}
}
