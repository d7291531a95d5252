/*
 * Registers for the Text's dirty-vertices callback in Awake, so every change to the text is
 * rewritten after it happens.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 这个脚本的用处在于把文字里的 空格 替换成 No Breaking Space， 这样无论空格如何，文字行都不会在这里断开。
/// </summary>
[RequireComponent(typeof(Text))]
public class NonBreakingSpaceTextComponent : MonoBehaviour
{
    static public readonly string no_breaking_space = ((char)0x00A0).ToString();
    protected Text text;
    void Awake()
    {
        this.text = GetComponent<Text>();
        this.text.RegisterDirtyVerticesCallback(this.OnTextChange);
    }
    
    public void OnTextChange()
    {
        if (this.text.text.Contains(" "))
        {
            // Setting text dirties the vertices again and re-enters this method, which then finds
            // no space and stops.
            this.text.text = this.text.text.Replace(" ", no_breaking_space);
        }
    }
}
