using System;
/// <summary>
/// Stand-in for the PLC translator's field attribute, which can't be had here. It only keeps its
/// arguments; nothing in this project reads them.
/// </summary>
public enum FieldType
{
	Variable,
	FunctionBlock,
	Constant
}
/// <summary>
/// Marks a field of a translated block with its kind and, for a constant, its value.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class __FieldAttribute : Attribute
{
	public readonly FieldType Type;
	public readonly System.Int32 Value;
	public readonly System.Int32 Argument3;
	public readonly System.Int32 Argument4;
	public readonly System.Boolean Argument5;
	public __FieldAttribute(FieldType type, System.Int32 value, System.Int32 argument3, System.Int32 argument4, System.Boolean argument5)
	{
		Type = type;
		Value = value;
		Argument3 = argument3;
		Argument4 = argument4;
		Argument5 = argument5;
		return ;
	}
}
