/*
 * Keeps a UI Text component in sync with a style asset and a source string. Changing style, text
 * or translate, calling format, or reaching Start pushes values into the Text. updateTextStyle
 * copies the font settings for the current language and turns on at most one Shadow or Outline
 * effect. updateText optionally localizes, formats and expands [N]/[S] tokens.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;

[RequireComponent(typeof(Text))]
public class UIText : MonoBehaviour {
	[SerializeField]
	private UITextStyle style_ = null;

	[TextArea(3, 10)]
	[SerializeField]
	private string text_;
	/// <summary>
	/// Set only by format and kept after later text assignments, so those strings are still
	/// formatted with these arguments.
	/// </summary>
	private object[] args_ = null;

	[SerializeField]
	private bool translate_ = true;

	private Text textComp_ = null;
	private Shadow shadow_ = null;
	private Outline outline_ = null;

	public UITextStyle style {
		get {
			return style_;
		}

		set {
			style_ = value;
			updateTextStyle();
		}
	}

	public string text {
		get {
			return text_;
		}

		set {
			text_ = value;
			updateText();
		}
	}

	public void format(string t, params object[] args) {
		text_ = t;
		args_ = args;
		updateText();
	}

	public bool translate {
		get {
			return translate_;
		}

		set {
			if (translate_ == value) {
				return;
			}

			translate_ = value;
			updateText();
		}
	}

	public Text textComp {
		get {
			if (textComp_ == null) {
				textComp_ = GetComponent<Text>();
			}
			return textComp_;
		}
	}

	private Shadow shadow {
		get {
			if (shadow_ == null) {
				findShadowComps();
			}
			return shadow_;
		}
	}

	private Outline outline {
		get {
			if (outline_ == null) {
				findShadowComps();
			}
			return outline_;
		}
	}

	/// <summary>
	/// Outline derives from Shadow, so both types come back from GetComponents&lt;Shadow&gt;; with
	/// several of a kind, the last one found wins. Any missing one is added, so reading either
	/// property leaves both components on the object.
	/// </summary>
	private void findShadowComps() {
		foreach (Shadow s in GetComponents<Shadow>()) {
			if (s is Outline) {
				outline_ = s as Outline;
			}
			else {
				shadow_ = s;
			}
		}

		if (shadow_ == null) {
			shadow_ = gameObject.AddComponent<Shadow>();
		}

		if (outline_ == null) {
			outline_ = gameObject.AddComponent<Outline>();
		}
	}

	private void updateTextStyle() {
		// With no asset or no entry for the current language, the Text keeps its present settings.
		UITextStyle.Style s = style == null ? null : style.current;
		if (s == null) {
			return;
		}

		textComp.font = s.font;
		textComp.fontStyle = s.fontStyle;
		textComp.fontSize = s.fontSize;
		textComp.lineSpacing = s.lineSpacing;
		textComp.color = s.fontColor;

		// Caps best-fit growth at the style's font size.
		if (textComp.resizeTextForBestFit) {
			textComp.resizeTextMaxSize = s.fontSize;
		}

		if (s.effect == UITextStyle.Effect.None) {
			shadow.enabled = false;
			outline.enabled = false;
		}
		else if (s.effect == UITextStyle.Effect.Shadow) {
			outline.enabled = false;
			shadow.enabled = true;
			shadow.effectColor = s.effectColor;
			shadow.effectDistance = s.EffectDistance;
		}
		else if (s.effect == UITextStyle.Effect.Outline) {
			shadow.enabled = false;
			outline.enabled = true;
			outline.effectColor = s.effectColor;
			outline.effectDistance = s.EffectDistance;
		}
	}

	private void updateText() {
		string t = translate_ ? Localization.findLocText(text_) : text_;
		// Arguments are applied only when present, so braces in plain text are not parsed by
		// string.Format.
		if (args_ != null && args_.Length > 0) {
			t = string.Format(t, args_);
		}
		// Tokens are expanded after formatting, so they also work inside arguments.
		textComp.text = wildcard(t);
	}

	private void Start() {
		updateTextStyle();
		updateText();
	}

	private string wildcard(string str) {
		StringBuilder sb = new StringBuilder(str);
		// [N] becomes a line break and [S] a non-breaking space.
		sb.Replace("[N]", "\n");
		sb.Replace("[S]", "\u00A0");
		return sb.ToString();
	}
}
