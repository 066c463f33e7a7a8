namespace AnimationOrTween
{
	/// <summary>
	/// Describer for when the animation should trigger.
	/// </summary>

	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	/// <summary>
	/// Direction that the tween needs to play in, used by components that deal with tweens such as UIButtonStates.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are -1 and 1. Toggle sits between them at 0.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Describes what to do when the target object gets activated.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
	}

	/// <summary>
	/// What to do with the target object when the tween finishes.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// These use the same -1, 0 and 1 as Direction, so DisableAfterReverse lines up with
		/// Reverse and DisableAfterForward with Forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
