using System;
/// <summary>
/// Stand-in for the PLC standard library's on-delay timer TON, which can't be had here. It times on
/// the system's millisecond clock: Q turns true once IN has stayed true for PT milliseconds.
/// </summary>
public class TON
{
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool IN;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public System.Int32 PT;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool Q;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool InternalIN;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public System.Int64 InternalStart;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static System.Boolean __CONST_BOOL_0 = false;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static System.Int32 __CONST_TIME_0 = 0;
	/// <summary>
	/// Clears every field to false or 0. Run this before the first cycle.
	/// </summary>
	public void __coldstart()
	{
		IN = __CONST_BOOL_0;
		PT = __CONST_TIME_0;
		Q = __CONST_BOOL_0;
		InternalIN = __CONST_BOOL_0;
		InternalStart = __CONST_TIME_0;
		return ;
	}
	/// <summary>
	/// One cycle. A rising IN starts a new interval; IN false makes Q false.
	/// </summary>
	public void __TON()
	{
		if (IN && !InternalIN)
		{
			InternalStart = Environment.TickCount64;
		}
		InternalIN = IN;
		Q = IN && Environment.TickCount64 - InternalStart >= PT;
		return ;
	}
}
