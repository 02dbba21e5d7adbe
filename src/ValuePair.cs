/// <summary>
/// Stores two integers, each read and written through a same-named pair of getter and setter
/// methods.
/// </summary>
internal sealed class ValuePair : BaseEntry
{
	private int firstValue;
	private int secondValue;

	public int FirstValue()
	{
		return firstValue;
	}

	public void FirstValue(int value)
	{
		firstValue = value;
	}

	public int SecondValue()
	{
		return secondValue;
	}

	public void SecondValue(int value)
	{
		secondValue = value;
	}

	/// <summary>
	/// Returns a constant, so the kind never depends on the stored values.
	/// </summary>
	public override ItemKind KindCode()
	{
		return ItemKind.ValuePair;
	}
}
