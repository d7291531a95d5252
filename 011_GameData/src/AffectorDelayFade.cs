/*
 * Waits one second after DoAffect, then deactivates every object in _mGameObjectList and its
 * children, empties the list and calls the end delegate with this affector. The wait runs as a
 * coroutine on the camera controller, so that component must stay active for the hide to happen.
 */
using System.Collections;
using UnityEngine;

public class AffectorDelayFade : Affector
{
	public AffectorDelayFade()
		: base()
	{
	}
	
	public override void DoAffect(Affector.AffectorDelegate startDel, Affector.AffectorDelegate endDel, params object[] args)
	{
		base.DoAffect( startDel, endDel, args );
		Singleton<Globals>.Instance.MCameraController.StartCoroutine( DoCoroutineAffector() );
	}

	protected IEnumerator DoCoroutineAffector()
	{
		yield return new WaitForSeconds( 1.0f );
		foreach( var gameObj in _mGameObjectList )
		{
			gameObj.SetActiveRecursively( false );
		}
		// The list is emptied before _mEndDelegate runs, so the delegate sees no objects left.
		_mGameObjectList.Clear();
		_mEndDelegate( this );
	}
}
