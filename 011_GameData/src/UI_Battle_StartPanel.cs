/*
 * Plays the battle intro banner. Init picks a boss or monster tip sprite, and InitPvp picks a
 * start sprite. Both start looping fades, slide the strips in, and mark the panel ready to exit.
 * Update counts one second of frames and then slides the strips out. When that finishes, ExitAnime
 * lifts the tip, kills the fades, hides the panel and fires EventOver.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;

public class UI_Battle_StartPanel : MonoBehaviour
{
	/// <summary>
	/// Starts as an empty action so ExitAnime can invoke it without a null check.
	/// </summary>
	public Action EventOver = ()=>{};
	public SpriteDatabase TipDatabase;//图片库
	public Image BossWarning;
	public Image Tip;
	public Image stripT;
	public Image stripB;
	float corlortime = 0.5f;
	float starttime = 0.2f;
	float endtime = 0.2f;
	float uptime = 0.2f;
	bool IsOver = false;
	bool OnAnimStart = false;
	float timer = 0;
	/// <summary>
	/// Cleared after the first exit starts, and nothing shown sets it or the timer back, so the
	/// exit runs once per panel instance.
	/// </summary>
	bool IsOne = true;

	/// <summary>
	/// Both tip fades loop until the panel hides or is shown again; the strips slide in at once, and the exit
	/// starts in Update after one second.
	/// </summary>
	public void Init(bool isBoss){
		BossWarning.DOKill();
		Tip.DOKill();
		gameObject.SetActive(true);
		OnAnimStart = true;
		Tip.gameObject.SetActive(true);
		if(isBoss)
		{
			Tip.sprite = TipDatabase.find("Fighting_BOSS");
			BossWarning.DOColor(new Color(0,0,0,0),corlortime).SetLoops(-1);
		}else{
			Tip.sprite = TipDatabase.find("Fighting_Moster");
		}
		Tip.DOColor(new Color(0,0,0,0),corlortime).SetLoops(-1);
		PanelStart();
		// Exit readiness is set straight away, so the exit waits only for Update's one-second
		// timer.
		PanelOver();
	}

	public void InitPvp(){
		BossWarning.DOKill();
		Tip.DOKill();
		gameObject.SetActive(true);
		OnAnimStart = true;
		Tip.gameObject.SetActive(true);
		Tip.sprite = TipDatabase.find("Fighting_Begin");
		BossWarning.DOColor(new Color(0,0,0,0),corlortime).SetLoops(-1);
		Tip.DOColor(new Color(0,0,0,0),corlortime).SetLoops(-1);
		PanelStart();
		PanelOver();
	}
	
	void PanelStart(){
		// The strips start offscreen at opposite sides (x -1500 and 1500) and meet near the centre
		// at -500 and 500.
		stripT.transform.localPosition = new Vector2(-1500,stripT.transform.localPosition.y);
		stripT.transform.DOLocalMoveX(-500,starttime).OnComplete(()=>{
		});
		stripB.transform.localPosition = new Vector2(1500,stripB.transform.localPosition.y);
		stripB.transform.DOLocalMoveX(500,starttime);
	}
	public void PanelOver(){
		IsOver = true;
	}
	void ExitAnime(){
		// Fades are killed only after the tip has moved up, so they keep looping through the exit
		// slide.
		Tip.transform.DOLocalMoveY(651f,uptime).OnComplete(()=>{
			BossWarning.DOKill();
			Tip.DOKill();
			gameObject.SetActive(false);
			EventOver();	
		});
	}

	void Update(){
		if(OnAnimStart){
			if(timer < 1){
				timer+= Time.deltaTime;
			}else{
				if(IsOne && IsOver)
				{
					stripT.transform.DOLocalMoveX(1500,endtime);
					stripB.transform.DOLocalMoveX(-1500,endtime).OnComplete(()=>{
						ExitAnime();
					});
					IsOne = false;
				}
			}
		}
	}

	public void skipAnim()
    {
		
    }
}
