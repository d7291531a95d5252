/*
 * TipsContent subclass with no members of its own, so every hook is a no-op.
 */
using UnityEngine;

public class SkillTipsContent : TipsContent
{
}
