namespace AnimationOrTween
{
	/// <summary>
	/// Direction that the animation will play.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Signed so that multiplying by a play direction flips it; zero means toggle.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
