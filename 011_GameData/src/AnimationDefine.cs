/*
 * Clip names for the idle, move, attack, hurt and death animations, as string constants.
 */
using UnityEngine;

public class AnimationDefine
{
    public const string ANIMATION_IDLE = "idle";
    public const string ANIMATION_MOVE = "move";
    public const string ANIMATION_ATTACK = "attack";
    public const string ANIMATION_HURT = "hurt";
    public const string ANIMATION_DEAD = "die";
};
