/*
 * Holds a push type, an item key and parameter, and a limit time as private fields.
 */
using UnityEngine;

public class pushData
{
    private int pushType;
    private long itemKey;
    private int itemParam;
    private long limitTime;

}
