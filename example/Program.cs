using System;
/// <summary>
/// Plays the PLC runtime's part for SF_TwoHandControlTypeIII_V1_00: one cycle a line of standard
/// input, every 100 ms.
/// </summary>
public class Program
{
	[__FieldAttribute(FieldType.Constant, 100, 0, 0, false)]
	public static System.Int32 __CONST_TIME_100 = 100;
	/// <summary>
	/// Reads "Activate S_Button1 S_Button2" as 0 or 1 from each line, runs one cycle and prints the
	/// outputs, until the input ends.
	/// </summary>
	public static void Main()
	{
		SF_TwoHandControlTypeIII_V1_00 block = new SF_TwoHandControlTypeIII_V1_00();
		block.__coldstart();
		System.String line;
		while ((line = Console.ReadLine()) != null)
		{
			System.String[] inputs = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			block.Activate = inputs[0] == "1";
			block.S_Button1 = inputs[1] == "1";
			block.S_Button2 = inputs[2] == "1";
			block.__SF_TwoHandControlTypeIII_V1_00();
			Console.WriteLine("DiagCode=16#{0:X4} Ready={1} Error={2} S_TwoHandOut={3}", block.DiagCode, block.Ready, block.Error, block.S_TwoHandOut);
			System.Threading.Thread.Sleep(__CONST_TIME_100);
		}
		return ;
	}
}
