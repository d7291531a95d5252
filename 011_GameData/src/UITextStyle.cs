/*
 * Holds per-language text styles as an asset; current returns the first entry whose lang equals
 * Localization.lang, or null when none matches, in which case UIText leaves its Text unchanged.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITextStyle : ScriptableObject {
	[System.Serializable]
	public class Style {
		public Localization.Lang lang;

		public Font font;
		public FontStyle fontStyle;
		public int fontSize = 18;
		public float lineSpacing = 1f;

		public Color fontColor = Color.white;

		public Effect effect;
		public Color effectColor = Color.white;
		public Vector2 EffectDistance = new Vector2(1, -1);
	}

	public List<Style> styles = new List<Style>();

	public Style current {
		get {
			for (int i = 0; i < styles.Count; i++) {
				if (styles[i].lang == Localization.lang) {
					return styles[i];
				}
			}
			return null;
		}
	}

	public enum Effect {
		None, Shadow, Outline
	}
}
