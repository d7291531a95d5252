/*
 * Frame-driven tweens for UI objects. UITween.begin attaches a UITweenContainer to the target if
 * needed and hands it the tween. The container calls start, which caches the target component and
 * writes the from value, then steps each tween's run coroutine once per Update after its delay.
 * run advances a normalized time by deltaTime/duration, wraps or reverses it by style, and
 * reshapes it by method and the optional curve. It passes the result to applyValue, which each
 * subclass lerps onto its component.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class UITween {
	public enum Method {
		Linear = 0,
		EaseIn = 1,
		EaseOut = 2,
		EaseInOut = 3,
		BounceIn = 4,
		BounceOut = 5,
	}
	public Method method;

	public enum Style {
		Once = 0,
		Loop = 1,
		PingPong = 2
	}
	public Style style;

	public AnimationCurve animationCurve;
	public float duration = 1f;
	public float delay;
	public System.Action cbFinished;

	private IEnumerator run_ = null;

	public static void begin(GameObject go, UITween t) {
		UITweenContainer c = go.GetComponent<UITweenContainer>();
		if (c == null) {
			c = go.AddComponent<UITweenContainer>();
		}
		c.addTween(t);
	}

	/// <summary>
	/// Caches the enumerator so each Update resumes the same run instead of restarting at time
	/// zero.
	/// </summary>
	public IEnumerator getRun() {
		if (run_ == null) {
			run_ = run();
		}
		return run_;
	}

	public virtual void start(GameObject go) {}
	public virtual void applyValue(float val) {}
		
	public IEnumerator run() {
		float time = 0f;
		float dir = 1f;
		var finish = false;
		for (;;) {
			// Example: a duration of 0.5 at 60 frames per second adds about 0.033 per frame.
			time += dir * Time.deltaTime / duration;

			if (style == Style.Once) {
				// Once clamps to 1 and still applies that final value before calling cbFinished
				// and ending.
				if (time > 1f) {
					time = 1f;
					finish = true;
				}
			}
			else if (style == Style.Loop) {
				if (time > 1f) {
					time -= Mathf.Floor(time);
				}
			}
			else if (style == Style.PingPong) {
				if (time > 1f) {
					// Example: time 1.2 reflects to 0.8 and the tween then runs backwards; below 0
					// it reflects forward again. PingPong and Loop never finish, so cbFinished is
					// not called for them.
					time = 1f - (time - Mathf.Floor(time));
					dir = -1;
				}
				else if (time < 0f) {
					time = -time;
					time -= Mathf.Floor(time);
					dir = 1;
				}
			}

			float t = Mathf.Clamp01(time);
			if (method == Method.EaseIn) {
				t = 1f - Mathf.Sin(0.5f * Mathf.PI * (1.0f - t));
			}
			else if (method == Method.EaseOut) {
				t = Mathf.Sin(0.5f * Mathf.PI * t);
			}
			else if (method == Method.EaseInOut) {
				t = t - Mathf.Sin(t * 2.0f * Mathf.PI) / (2f * Mathf.PI);
			}
			else if (method == Method.BounceIn) {
				t = bounce(t);
			}
			else if (method == Method.BounceOut) {
				t = 1f - bounce(1f - t);
			}

			// The curve, when set, remaps the eased value; without it the eased value goes
			// straight to applyValue.
			float val = animationCurve != null ? animationCurve.Evaluate(t) : t;
			applyValue(val);

			if (finish) {
				if (cbFinished != null) {
					cbFinished();
				}
				yield break;
			}

			yield return null;
		}
	}

    /// <summary>
    /// Four parabolic segments; the last gives 1 at val 1 (0.0454546 squared times 7.5625, plus
    /// 0.984375).
    /// </summary>
    private float bounce(float val) {
        if (val < 0.363636f) {
            val = 7.5625f * val * val;
        }
        else if (val < 0.727272f) {
            float f = val - 0.545454f;
            val = 7.5625f * f * f + 0.75f;
        }
        else if (val < 0.90909f) {
            float f1 = val - 0.818181f;
            val = 7.5625f * f1 * f1 + 0.9375f;
        }
        else {
            float f2 = val - 0.9545454f;
            val = 7.5625f * f2 * f2 + 0.984375f;
        }

        return val;
    }
}

public class UITweenColor : UITween {
	public Color from;
	public Color to;

	private Graphic graphic_;

	public override void start(GameObject go) {
		graphic_ = go.GetComponent<Graphic>();
		// The graphic's current alpha overrides the alpha of both colors, so this tween changes
		// only RGB.
		from.a = to.a = graphic_.color.a;
		graphic_.color = from;
	}

	public override void applyValue(float val) {
		graphic_.color = Color.Lerp(from, to, val);
	}
}

public class UITweenAlpha : UITween {
	public float from;
	public float to;
	private Graphic graphic_;

	public override void start(GameObject go) {
		graphic_ = go.GetComponent<Graphic>();
		var c_ = graphic_.color;
		// A from of 0 means start at the current alpha rather than at 0.
		if (from == 0) {
			from = c_.a;
		}
		else {
			c_.a = from;
		}
		graphic_.color = c_;
	}

	public override void applyValue(float val) {
		var c_ = graphic_.color;
		c_.a = Mathf.Lerp(from, to, val);
		graphic_.color = c_;
	}
}

public class UITweenGroupAlpha : UITween {
	public float from;
	public float to;
	private CanvasGroup g_;
	
	public override void start(GameObject go) {
		g_ = go.GetComponent<CanvasGroup>();
		g_.alpha = from;
	}
	
	public override void applyValue(float val) {
		g_.alpha = Mathf.Lerp(from, to, val);
	}
}

public class UITweenScale : UITween {
	public Vector3 from;
	public Vector3 to;
	
	private RectTransform t_;

	public override void start(GameObject go) {
		t_ = go.GetComponent<RectTransform>();
		t_.localScale = from;
	}
	
	public override void applyValue(float val) {
		t_.localScale = Vector3.Lerp(from, to, val);
	}
}

public class UITweenLocalPostion : UITween {
	public Vector2 from;
	public Vector2 to;
	
	private RectTransform t_;
	
	public override void start(GameObject go) {
		t_ = go.GetComponent<RectTransform>();
		t_.localPosition = from;
	}
	
	public override void applyValue(float val) {
		t_.localPosition = Vector4.Lerp(from, to, val);
	}
}

public class UITweenSize : UITween {
	public Vector2 from;
	public Vector2 to;
	
	private RectTransform t_;
	
	public override void start(GameObject go) {
		t_ = go.GetComponent<RectTransform>();
		t_.sizeDelta = from;
	}
	
	public override void applyValue(float val) {
		t_.sizeDelta = Vector2.Lerp(from, to, val);
	}
}

public class UITweenRotation : UITween {
	public Vector3 from;
	public Vector3 to;
	
	private RectTransform t_;
	
	public override void start(GameObject go) {
		t_ = go.GetComponent<RectTransform>();
		t_.rotation = Quaternion.Euler(from);
	}
	
	public override void applyValue(float val) {
		t_.rotation = Quaternion.Euler(Vector3.Lerp(from, to, val));
	}
}

public class UITweenGridSpacing : UITween {
	public Vector2 from;
	public Vector2 to;
	
	private GridLayoutGroup grid_;
	
	public override void start(GameObject go) {
		grid_ = go.GetComponent<GridLayoutGroup>();
		grid_.spacing = from;
	}
	
	public override void applyValue(float val) {
		grid_.spacing = Vector2.Lerp(from, to, val);
	}
}

public class UITweenGridPadding : UITween {
	public Vector4 from;
	public Vector4 to;
	
	private GridLayoutGroup grid_;
	
	public override void start(GameObject go) {
		grid_ = go.GetComponent<GridLayoutGroup>();
		// Vector4 components map to left, right, top and bottom, truncated to ints.
		grid_.padding = new RectOffset((int) from.x, (int) from.y, (int) from.z, (int) from.w);
	}
	
	public override void applyValue(float val) {
		var p = Vector4.Lerp(from, to, val);
		grid_.padding = new RectOffset((int) p.x, (int) p.y, (int) p.z, (int) p.w);
	}
}

public class UITweenContainer : MonoBehaviour {
	private System.Collections.Generic.List<UITween> tweens_ = new System.Collections.Generic.List<UITween>();
	
	/// <summary>
	/// Only the first tween of the same concrete type is replaced, so one object runs one tween per
	/// kind. start runs at once, so the from value shows during any delay.
	/// </summary>
	public void addTween(UITween t) {
		for (int i = 0; i < tweens_.Count; i++) {
			var it = tweens_[i];
			if (it.GetType() == t.GetType()) {
				tweens_.RemoveAt(i);
				break;
			}
		}
		tweens_.Add(t);
		t.start(gameObject);
	}

	private void Update () {
		for (int i = 0; i < tweens_.Count; i++) {
			var it = tweens_[i];
			if (it.delay > 0) {
				it.delay -= Time.deltaTime;
			}
			else {
				// A finished tween is removed, and i steps back so the next one is not skipped.
				if (!it.getRun().MoveNext()) {
					tweens_.Remove(it);
					i--;
				}
			}
		}
	}
	
	void OnEnable() {
		// Re-enabling drops all pending tweens without calling their cbFinished.
		tweens_.Clear();
	}
}
