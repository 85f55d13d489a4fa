namespace AnimationOrTween
{
	/// <summary>
	/// Condition that will cause the script to disable.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Sign matches Direction, so a finished direction can be compared against it.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
