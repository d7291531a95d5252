/*
 * One step of a beginner's guide, read from g_beginners_guide by TeachManager: which button the
 * step points at (path, name, screen rectangle), where the arrow sits, what the step does (type),
 * and what is saved and opened when the button is pressed.
 */
using System.Collections.Generic;
using UnityEngine;

public class BeginnersGuideInfo
{
    public int GuideID;
    public int GuideStep;
    public int type;
    public Vector2 BtnPosition;
    public Vector2 BtnSize;
    public string BtnPath;
    public string BtnName;
    public bool BtnStatus;
    public Vector2 ArrowPositon;
    public Vector3 ArrowRotation;
    public bool EndGuide;
    public bool SaveNextGuide;
    public int NextGuide;
    public bool SaveGuide;
    public List<string> OpenBtn;
}

/// <summary>
/// A guide that a game event starts, moves or finishes (g_beginners_guide_special): the event kind
/// (GuideType: task, battle map, town), its key (task, or building and map), and what happens to
/// guide GuideId (GuideStatus: 1 open, 2 go to GuideStep, 3 finish).
/// </summary>
public class SpecialBeginnersGuideInfo
{
    public int GuideType;
    public int TaskId;
    public int BuildingId;
    public int MapId;
    public int GuideStatus;
    public int GuideId;
    public int GuideStep;
    public bool IsSave;
    public bool IsRefresh;
}
