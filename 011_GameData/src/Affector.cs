/*
 * Base of the effects that act on a set of scene objects over time. DoAffect keeps the start and
 * end callbacks, collects the GameObjects passed in args (single objects or lists of them), and
 * calls the start callback; a subclass does its work and calls _mEndDelegate when it is done.
 */
using System.Collections.Generic;
using UnityEngine;

public class Affector
{
    public delegate void AffectorDelegate(Affector affector);

    protected List<GameObject> _mGameObjectList = new List<GameObject>();
    protected AffectorDelegate _mStartDelegate;
    protected AffectorDelegate _mEndDelegate;

    public Affector()
    {
    }

    public virtual void DoAffect(AffectorDelegate startDel, AffectorDelegate endDel, params object[] args)
    {
        _mStartDelegate = startDel;
        _mEndDelegate = endDel ?? delegate(Affector a) { };
        if (args != null)
        {
            foreach (object arg in args)
            {
                GameObject go = arg as GameObject;
                if (go != null)
                {
                    _mGameObjectList.Add(go);
                    continue;
                }
                IEnumerable<GameObject> many = arg as IEnumerable<GameObject>;
                if (many != null)
                {
                    _mGameObjectList.AddRange(many);
                }
            }
        }
        if (_mStartDelegate != null)
        {
            _mStartDelegate(this);
        }
    }
}
