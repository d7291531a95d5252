// Part of the stand-in for the Unity engine (not Unity's code), written from the game's calls:
// UnityEngine.UI. Headless: the controls hold their state and raise their events; nothing is
// drawn or laid out.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Keeps the state of Unity's UI controls and raises their events from the setters. Selectables
    /// decide whether they are interactable by walking CanvasGroups up the parents. Toggle and
    /// ToggleGroup share the group's toggle list and its switching flag, so NotifyToggleOn can turn
    /// the other members off even where switch-off is refused.
    /// </summary>
    public class Graphic : UIBehaviour
    {
        Color colorValue = Color.white;
        public virtual Color color { get { return colorValue; } set { colorValue = value; } }
        public virtual Material material { get; set; }
        public RectTransform rectTransform { get { return (RectTransform)transform; } }
        public virtual void SetNativeSize() { }
        readonly List<UnityAction> dirtyVertices = new List<UnityAction>();
        public void RegisterDirtyVerticesCallback(UnityAction action) { dirtyVertices.Add(action); }
        public virtual void SetVerticesDirty() { foreach (UnityAction a in dirtyVertices.ToArray()) a(); }
    }

    public class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        string textValue = "";
        /// <summary>A new text marks the vertices dirty, which calls the registered callbacks.</summary>
        public virtual string text
        {
            get { return textValue; }
            set { string v = value ?? ""; if (v == textValue) return; textValue = v; SetVerticesDirty(); }
        }
        public int resizeTextMaxSize { get; set; } = 40;
        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public FontStyle fontStyle { get; set; }
        public bool resizeTextForBestFit { get; set; }
        public float lineSpacing { get; set; } = 1;
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); } }
        float fill = 1;
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return true; }
        public override void SetNativeSize()
        {
            if (sprite != null) rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
        }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
        public override void SetNativeSize()
        {
            if (texture != null) rectTransform.sizeDelta = new Vector2(texture.width, texture.height);
        }
    }

    public class Selectable : UIBehaviour
    {
        bool interactableValue = true;
        public bool interactable { get { return interactableValue; } set { interactableValue = value; } }
        /// <summary>
        /// Unity's targetGraphic getter returns null until it is assigned. This stub's getter
        /// instead looks one up on first read and may add an Image to the object.
        /// </summary>
        Graphic target;
        /// <summary>Unset, it is the Graphic on the same object (an Image if none), as the editor wires it.</summary>
        public Graphic targetGraphic { get { return target ?? (target = gameObject.GetComponentRaw(typeof(Graphic)) as Graphic ?? gameObject.AddComponent<Image>()); } set { target = value; } }
        /// <summary>Interactable unless switched off here or by a CanvasGroup above it.</summary>
        public virtual bool IsInteractable()
        {
            if (!interactableValue) return false;
            for (Transform t = transform; t != null; t = t.parent)
                foreach (CanvasGroup g in t.gameObject.GetComponents<CanvasGroup>())
                {
                    if (g.enabled && !g.interactable) return false;
                    if (g.ignoreParentGroups) return true;
                }
            return true;
        }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
        void Press()
        {
            if (!IsActive() || !IsInteractable()) return;
            onClick.Invoke();
        }
        /// <summary>
        /// Any pointer button presses the button here; Unity reacts only to the left button.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData) { Press(); }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
        bool isOnValue;
        [SerializeField] ToggleGroup groupValue;   // copied by Instantiate: the copy joins the group when enabled

        public ToggleGroup group
        {
            get { return groupValue; }
            set
            {
                if (groupValue != null) groupValue.toggles.Remove(this);
                groupValue = value;
                if (value != null)
                {
                    if (!value.toggles.Contains(this)) value.toggles.Add(this);
                    if (isOnValue) value.NotifyToggleOn(this);
                }
            }
        }
        /// <summary>Setting a new value raises onValueChanged; in a group, turning one on turns the others off.</summary>
        public bool isOn
        {
            get { return isOnValue; }
            set { Set(value, true); }
        }
        public void SetIsOnWithoutNotify(bool value) { Set(value, false); }
        void Set(bool value, bool notify)
        {
            if (isOnValue == value) return;
            if (!value && groupValue != null && !groupValue.allowSwitchOff && groupValue.IsActiveToggle(this) && !groupValue.switching) return;
            isOnValue = value;
            if (value && groupValue != null) groupValue.NotifyToggleOn(this, notify);
            if (notify) onValueChanged.Invoke(value);
        }
        /// <summary>
        /// As with Button here, any pointer button toggles, unlike Unity's click, which takes only
        /// the left button.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable()) return;
            isOn = !isOn;
        }
        protected void OnEnable() { if (groupValue != null && !groupValue.toggles.Contains(this)) groupValue.toggles.Add(this); }
        protected void OnDestroy() { if (groupValue != null) groupValue.toggles.Remove(this); }
    }

    public class ToggleGroup : UIBehaviour
    {
        internal readonly List<Toggle> toggles = new List<Toggle>();
        internal bool switching;
        public bool allowSwitchOff { get; set; }
        internal bool IsActiveToggle(Toggle t) { return toggles.Contains(t) && t.isOn; }
        internal void NotifyToggleOn(Toggle on, bool notify = true)
        {
            switching = true;
            try
            {
                foreach (Toggle t in toggles.ToArray())
                    if (t != on && t.isOn) { if (notify) t.isOn = false; else t.SetIsOnWithoutNotify(false); }
            }
            finally { switching = false; }
        }
    }

    public class InputField : Selectable, IPointerClickHandler
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        /// <summary>
        /// Nothing in this stub invokes onEndEdit or clears isFocused, whereas Unity raises it and
        /// drops focus when editing ends.
        /// </summary>
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public Text textComponent { get; set; }
        public ContentType contentType { get; set; }
        public bool isFocused { get; private set; }
        public int characterLimit { get; set; }
        string textValue = "";

        /// <summary>A new text (cut to characterLimit) is shown in textComponent and raises onValueChanged.</summary>
        public string text
        {
            get { return textValue; }
            set
            {
                string v = value ?? "";
                // Unlike Unity, characters are not filtered by contentType here, so setting "12a"
                // on an IntegerNumber field keeps all three characters.
                if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
                if (v == textValue) return;
                textValue = v;
                if (textComponent != null) textComponent.text = contentType == ContentType.Password ? new string('*', v.Length) : v;
                onValueChanged.Invoke(v);
            }
        }
        /// <summary>
        /// Focus is set at once here; Unity's ActivateInputField defers activation to its next
        /// update.
        /// </summary>
        public void ActivateInputField() { isFocused = true; }
        public virtual void OnPointerClick(PointerEventData eventData) { if (IsInteractable()) ActivateInputField(); }
    }

    public class Slider : Selectable
    {
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        float minV, maxV = 1, val;
        public float minValue { get { return minV; } set { minV = value; Set(val, true); } }
        public float maxValue { get { return maxV; } set { maxV = value; Set(val, true); } }
        public virtual float value { get { return val; } set { Set(value, true); } }
        void Set(float input, bool notify)
        {
            float v = Mathf.Clamp(input, Math.Min(minV, maxV), Math.Max(minV, maxV));
            if (v == val) return;
            val = v;
            if (notify) onValueChanged.Invoke(v);
        }
    }

    public class Scrollbar : Selectable
    {
        [Serializable] public class ScrollEvent : UnityEvent<float> { }
        public ScrollEvent onValueChanged { get; set; } = new ScrollEvent();
        public int numberOfSteps { get; set; }
        float val, sizeValue = 0.2f;
        public float size { get { return sizeValue; } set { sizeValue = Mathf.Clamp01(value); } }
        public float value
        {
            get
            {
                float v = val;
                if (numberOfSteps > 1) v = Mathf.Round(v * (numberOfSteps - 1)) / (numberOfSteps - 1);
                return v;
            }
            set
            {
                float v = Mathf.Clamp01(value);
                if (v == val) return;
                val = v;
                onValueChanged.Invoke(this.value);
            }
        }
    }

    public class ScrollRect : UIBehaviour
    {
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
        RectTransform contentValue;
        /// <summary>Unset, it is a child named "Content", as the prefab would have held it.</summary>
        public RectTransform content { get { return contentValue ?? (contentValue = transform.Find("Content") as RectTransform); } set { contentValue = value; } }
        public bool vertical { get; set; } = true;
        public Scrollbar horizontalScrollbar { get; set; }
        public Scrollbar verticalScrollbar { get; set; }
        Vector2 normalized = new Vector2(0, 1);
        public Vector2 normalizedPosition
        {
            get { return normalized; }
            set
            {
                if (value == normalized) return;
                normalized = value;
                if (horizontalScrollbar != null) horizontalScrollbar.value = value.x;
                if (verticalScrollbar != null) verticalScrollbar.value = value.y;
                // Unity raises onValueChanged from LateUpdate once the content has moved. This
                // stub raises it inside the setter, before it returns, and moves no content.
                onValueChanged.Invoke(value);
            }
        }
        public float horizontalNormalizedPosition { get { return normalized.x; } set { normalizedPosition = new Vector2(value, normalized.y); } }
        public float verticalNormalizedPosition { get { return normalized.y; } set { normalizedPosition = new Vector2(normalized.x, value); } }
    }

    public abstract class LayoutGroup : UIBehaviour
    {
        public RectOffset padding { get; set; } = new RectOffset();
    }
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing { get; set; }
    }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class GridLayoutGroup : LayoutGroup
    {
        public Vector2 cellSize { get; set; } = new Vector2(100, 100);
        public Vector2 spacing { get; set; }
    }

    public class CanvasScaler : UIBehaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800, 600);
        public float matchWidthOrHeight { get; set; }
    }

    public abstract class BaseMeshEffect : UIBehaviour { }
    public class Shadow : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0, 0, 0, 0.5f);
        public Vector2 effectDistance { get; set; } = new Vector2(1, -1);
    }
    public class Outline : Shadow { }

    public static class LayoutRebuilder
    {
        /// <summary>
        /// Does nothing here; Unity recalculates the layout under layoutRoot at once.
        /// </summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
    }
}

namespace UnityEngine
{
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    [Serializable]
    public class RectOffset
    {
        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
    }
}
