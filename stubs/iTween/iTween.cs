// Replacement for the iTween tween library (own code written from the game's calls, not the library):
// one iTween component per running tween, MoveTo (world position) and ScaleTo (local scale), with the
// standard ease curves for the types the scripts pass. Ease.cs in src/ holds the EaseType enum.
using System;
using UnityEngine;

public class iTween : MonoBehaviour
{
	internal bool scale;
	internal Vector3 target;
	internal float time;
	internal float delay;
	internal EaseType easeType;

	float elapsed;
	bool begun;
	Vector3 from;

	// After the delay the object goes from where it is then to the target over time seconds,
	// lands exactly on the target, and the component destroys itself.
	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay - 1e-4f)
		{
			return;
		}
		if (!begun)
		{
			begun = true;
			from = scale ? transform.localScale : transform.position;
		}
		float t = time <= 0f ? 1f : (elapsed - delay) / time;
		if (t >= 1f - 1e-4f)
		{
			Apply(target);
			Destroy(this);
			return;
		}
		Apply(from + Ease(easeType, t) * (target - from));
	}

	void Apply(Vector3 value)
	{
		if (scale)
		{
			transform.localScale = value;
		}
		else
		{
			transform.position = value;
		}
	}

	internal static float Ease(EaseType type, float t)
	{
		switch (type)
		{
		case EaseType.easeInBack:
			const float s = 1.70158f;
			return t * t * ((s + 1f) * t - s);
		case EaseType.easeOutCubic:
			return 1f - (1f - t) * (1f - t) * (1f - t);
		case EaseType.easeInOutQuart:
			return t < 0.5f ? 8f * t * t * t * t : 1f - (float)Math.Pow(-2f * t + 2f, 4) / 2f;
		case EaseType.easeInBounce:
			return 1f - OutBounce(1f - t);
		default:
			return t;
		}
	}

	static float OutBounce(float t)
	{
		const float n = 7.5625f;
		const float d = 2.75f;
		if (t < 1f / d)
		{
			return n * t * t;
		}
		if (t < 2f / d)
		{
			t -= 1.5f / d;
			return n * t * t + 0.75f;
		}
		if (t < 2.5f / d)
		{
			t -= 2.25f / d;
			return n * t * t + 0.9375f;
		}
		t -= 2.625f / d;
		return n * t * t + 0.984375f;
	}
}

public static class iTweenExtensions
{
	public static void MoveTo(this GameObject target, Vector3 position, float time, float delay, EaseType easeType = EaseType.linear)
	{
		Add(target, false, position, time, delay, easeType);
	}

	public static void ScaleTo(this GameObject target, Vector3 scale, float time, float delay, EaseType easeType = EaseType.linear)
	{
		Add(target, true, scale, time, delay, easeType);
	}

	static void Add(GameObject target, bool scale, Vector3 value, float time, float delay, EaseType easeType)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.scale = scale;
		tween.target = value;
		tween.time = time;
		tween.delay = delay;
		tween.easeType = easeType;
	}
}
