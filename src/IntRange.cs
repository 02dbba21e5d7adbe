/// <summary>
/// Holds an integer minimum and maximum. A pair whose minimum is not below its maximum is stored as
/// 0 and 0, the same values as InvalidRange.
/// </summary>
public sealed class IntRange
{
	private int minimum;

	private int maximum;

	public IntRange(int minimum, int maximum)
	{
		if (minimum < maximum)
		{
			this.minimum = minimum;
			this.maximum = maximum;
		}
	}

	private static IntRange invalidRange = new IntRange(0, 0);

	public static IntRange InvalidRange => invalidRange;

	public int Minimum => minimum;

	public int Maximum => maximum;

	public override string ToString()
	{
		return minimum.ToString(StringResolver.ResolveString(1506411053)) + StringResolver.ResolveString(1506434931) + maximum.ToString(StringResolver.ResolveString(1506411053));
	}
}
