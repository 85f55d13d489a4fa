namespace AnimationOrTween
{
	/// <summary>
	/// Condition that will cause the script to be enabled or disabled.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// Whether a disabled target is enabled before playing.
		/// </summary>
		DoNothing,
		EnableThenPlay,
	}
}
