/*
 * TipsContent subclass with no members of its own, so every hook is a no-op.
 */
using UnityEngine;
using Phantom;

public class SkillTipsContent : TipsContent
{
}
