namespace Parts.Factory
{
	/// <summary>Singleton: one object per type and constructor arguments; Multiple: a new one each time.</summary>
	public enum Multiplicity
	{
		Singleton,
		Multiple
	}

	/// <summary>How a made object is handed out: as it is, or behind a memoizing proxy.</summary>
	public enum ObjectWrapper
	{
		None,
		Cached
	}
}
