using System;
/// <summary>
/// The PLC project's main program. Only its constant TRUE is used here, by the line of
/// SF_TwoHandControlTypeIII_V1_00 that sets Ready.
/// </summary>
public class Main
{
	[__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
	public static System.Boolean __CONST_BOOL_1 = true;
}
