using System;
/// <summary>
/// Stand-in for the PLC translator's conditional assignment ACTF, which can't be had here.
/// </summary>
public class ACTF
{
	/// <summary>
	/// Gives value when condition is true, else fallback.
	/// </summary>
	public static System.UInt16 __ACTF(System.Boolean condition, System.UInt16 value, System.UInt16 fallback)
	{
		return condition ? value : fallback;
	}
}
