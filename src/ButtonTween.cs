using UnityEngine;

/// <summary>
/// One target of a UIMultiTargetButton: shows the button's state on that target.
/// </summary>
public abstract class ButtonTween : MonoBehaviour
{
	protected UIMultiTargetButton.State state;

	public void SetState(UIMultiTargetButton.State state, bool instant)
	{
		this.state = state;
		Apply(instant);
	}

	protected abstract void Apply(bool instant);
}
