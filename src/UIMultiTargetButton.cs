using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A button that drives several targets: each ButtonTween in buttonTweens shows the button's state
/// on its own target. When the list is left empty, the ButtonTweens on this object are used.
/// </summary>
public class UIMultiTargetButton : MonoBehaviour
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public List<ButtonTween> buttonTweens = new List<ButtonTween>();

	public State state { get; private set; }

	void Awake()
	{
		if (buttonTweens.Count == 0)
			buttonTweens.AddRange(GetComponents<ButtonTween>());
	}

	public void SetState(State state, bool instant)
	{
		this.state = state;
		for (int i = 0; i < buttonTweens.Count; i++)
		{
			if (buttonTweens[i] != null)
				buttonTweens[i].SetState(state, instant);
		}
	}

	void OnHover(bool isOver)
	{
		if (enabled && state != State.Pressed)
			SetState(isOver ? State.Hover : State.Normal, false);
	}

	void OnPress(bool isPressed)
	{
		if (enabled)
			SetState(isPressed ? State.Pressed : State.Normal, false);
	}
}
