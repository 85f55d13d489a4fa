namespace AnimationOrTween
{
	/// <summary>
	/// How the tween will be triggered.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Plain entries fire on both states; True and False variants fire on one state only.
		/// </summary>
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
}
