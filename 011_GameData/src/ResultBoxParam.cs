/*
 * Value struct bundling a callback Action, a BoxType and a count Num.
 */
using UnityEngine;
public struct ResultBoxParam
{
    public System.Action callback;
    public BoxType type;
    public int Num;
}
