/*
 * Runs a two-button control as a state machine kept in one 16-bit code. __coldstart clears every
 * field and builds the timer, and __SF_TwoHandControlTypeIII_V1_00 is then called once per cycle.
 * Each call copies both button inputs and moves InternalState through one branch chosen by its
 * current code. An on-delay timer can then force an error code when a button stays held in a
 * one-button state too long. Ready, S_TwoHandOut, Error and DiagCode are all derived from the
 * final code, so they change only when the cycle method runs.
 */
using System;
public class SF_TwoHandControlTypeIII_V1_00
{
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool Activate;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public System.UInt16 DiagCode;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool Error;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool InternalButton1;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool InternalButton2;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public System.UInt16 InternalState;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public System.UInt16 InternalState1;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool InternalState8005_8006Active;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool Q_TON_State8005_8006;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool Ready;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool S_Button1;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool S_Button2;
	[__FieldAttribute(FieldType.Variable, 0, 0, 0, false)]
	public bool S_TwoHandOut;
	[__FieldAttribute(FieldType.FunctionBlock, 0, 0, 0, false)]
	public TON TON_State8005_8006;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static System.Boolean __CONST_BOOL_0 = false;
	[__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
	public static System.Boolean __CONST_BOOL_1 = true;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static System.Boolean __CONST_SAFEBOOL_0 = false;
	[__FieldAttribute(FieldType.Constant, 500, 0, 0, false)]
	public static System.Int32 __CONST_TIME_500 = 500;
	[__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_0 = 0;
	/// <summary>
	/// State codes used by the cycle; 49152 has both top bits of the word set, and codes 49153 to
	/// 49158 include those bits while the 327xx codes do not, which is what the Error test relies
	/// on.
	/// </summary>
	[__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32768 = 32768;
	[__FieldAttribute(FieldType.Constant, 32769, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32769 = 32769;
	[__FieldAttribute(FieldType.Constant, 32772, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32772 = 32772;
	[__FieldAttribute(FieldType.Constant, 32773, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32773 = 32773;
	[__FieldAttribute(FieldType.Constant, 32774, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32774 = 32774;
	[__FieldAttribute(FieldType.Constant, 32775, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32775 = 32775;
	[__FieldAttribute(FieldType.Constant, 32776, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32776 = 32776;
	[__FieldAttribute(FieldType.Constant, 32777, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32777 = 32777;
	[__FieldAttribute(FieldType.Constant, 32793, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_32793 = 32793;
	[__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_49152 = 49152;
	[__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_49153 = 49153;
	[__FieldAttribute(FieldType.Constant, 49154, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_49154 = 49154;
	[__FieldAttribute(FieldType.Constant, 49155, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_49155 = 49155;
	[__FieldAttribute(FieldType.Constant, 49156, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_49156 = 49156;
	[__FieldAttribute(FieldType.Constant, 49157, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_49157 = 49157;
	[__FieldAttribute(FieldType.Constant, 49158, 0, 0, false)]
	public static System.UInt16 __CONST_WORD_49158 = 49158;
	/// <summary>
	/// Puts every variable back to false or 0 and replaces the timer with a fresh instance before
	/// cold-starting it.
	/// </summary>
	public void __coldstart()
	{
		Activate = __CONST_BOOL_0;
		DiagCode = __CONST_WORD_0;
		Error = __CONST_BOOL_0;
		InternalButton1 = __CONST_BOOL_0;
		InternalButton2 = __CONST_BOOL_0;
		InternalState = __CONST_WORD_0;
		InternalState1 = __CONST_WORD_0;
		InternalState8005_8006Active = __CONST_BOOL_0;
		Q_TON_State8005_8006 = __CONST_BOOL_0;
		Ready = __CONST_BOOL_0;
		S_Button1 = __CONST_SAFEBOOL_0 /* safebool */;
		S_Button2 = __CONST_SAFEBOOL_0 /* safebool */;
		S_TwoHandOut = __CONST_SAFEBOOL_0 /* safebool */;
		TON_State8005_8006 = new TON();
		TON_State8005_8006.__coldstart();
		return ;
	}
	public void __SF_TwoHandControlTypeIII_V1_00()
	{
		InternalButton1 = S_Button1;
		InternalButton2 = S_Button2;
		InternalState8005_8006Active = default(System.Boolean);
		InternalState1 = InternalState;
		// If Activate is false the code drops to 0 before any branch runs, so removing Activate
		// resets from any state within the same call; otherwise the previous code is kept.
		InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);
		// From 0 with Activate true the code becomes 32769, so leaving idle takes one full call
		// before any button is examined.
		if (__CONST_WORD_0 == InternalState)
		{
			InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
		}
		else if (__CONST_WORD_32769 == InternalState)
		{
			// Each call gets the previous result as its last argument, so a later condition that
			// holds wins: button 1 alone gives 49153, button 2 alone gives 49154, and both held
			// gives 49155.
			InternalState = ACTF.__ACTF(InternalButton1, __CONST_WORD_49153, __CONST_WORD_32772);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton2, __CONST_WORD_49154, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton1 & InternalButton2, __CONST_WORD_49155, InternalState1);
		}
		else if (__CONST_WORD_49153 == InternalState)
		{
			// Codes 49153 to 49155 leave only when both buttons are released, so a button already
			// held at activation cannot lead straight to the output.
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_49153);
		}
		else if (__CONST_WORD_49154 == InternalState)
		{
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_49154);
		}
		else if (__CONST_WORD_49155 == InternalState)
		{
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_49155);
		}
		else if (__CONST_WORD_32772 == InternalState)
		{
			// From 32772, button 2 alone gives 32774, button 1 alone gives 32773, and both pressed
			// in the same call go straight to 32768.
			InternalState = ACTF.__ACTF(InternalButton2, __CONST_WORD_32774, __CONST_WORD_32772);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton1, __CONST_WORD_32773, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton1 & InternalButton2, __CONST_WORD_32768, InternalState1);
		}
		else if (__CONST_WORD_32773 == InternalState)
		{
			// With button 1 held first, adding button 2 gives 32768; if button 1 is released while
			// button 2 stays held the code becomes 32793; releasing both returns to 32772.
			InternalState = ACTF.__ACTF(InternalButton1 & InternalButton2, __CONST_WORD_32768, __CONST_WORD_32773);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(!InternalButton1 && InternalButton2, __CONST_WORD_32793, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, InternalState1);
			// The flag is set after the chain, so the timer input stays on for this call even when
			// the code has just left 32773.
			InternalState8005_8006Active = __CONST_BOOL_1;
		}
		else if (__CONST_WORD_32774 == InternalState)
		{
			InternalState = ACTF.__ACTF(InternalButton1 & InternalButton2, __CONST_WORD_32768, __CONST_WORD_32774);
			InternalState1 = InternalState;
			// Mirrors the 32773 branch with the buttons swapped.
			InternalState = ACTF.__ACTF(InternalButton1 && !InternalButton2, __CONST_WORD_32793, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, InternalState1);
			InternalState8005_8006Active = __CONST_BOOL_1;
		}
		else if (__CONST_WORD_32793 == InternalState)
		{
			// Code 32793 waits for both buttons to be released before another attempt can start.
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_32793);
		}
		else if (__CONST_WORD_49156 == InternalState)
		{
			// The timeout codes 49156 to 49158 also clear only once both buttons are released.
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_49156);
		}
		else if (__CONST_WORD_49157 == InternalState)
		{
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_49157);
		}
		else if (__CONST_WORD_49158 == InternalState)
		{
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_49158);
		}
		else if (__CONST_WORD_32775 == InternalState)
		{
			// Codes 32775 to 32777 are reached only after the output was on; pressing both again
			// leads to 32777, not 32768, so the output can only return after a full release to
			// 32772.
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_32775);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(!InternalButton1 && InternalButton2, __CONST_WORD_32776, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton1 & InternalButton2, __CONST_WORD_32777, InternalState1);
		}
		else if (__CONST_WORD_32776 == InternalState)
		{
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_32776);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton1 && !InternalButton2, __CONST_WORD_32775, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton1 & InternalButton2, __CONST_WORD_32777, InternalState1);
		}
		else if (__CONST_WORD_32777 == InternalState)
		{
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_32777);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton1 && !InternalButton2, __CONST_WORD_32775, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(!InternalButton1 && InternalButton2, __CONST_WORD_32776, InternalState1);
		}
		else if (__CONST_WORD_32768 == InternalState)
		{
			// With the output on, releasing one button moves to 32775 or 32776, and releasing both
			// moves to 32772, so S_TwoHandOut drops in the same call.
			InternalState = ACTF.__ACTF(!(InternalButton1 || InternalButton2), __CONST_WORD_32772, __CONST_WORD_32768);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(!InternalButton1 && InternalButton2, __CONST_WORD_32776, InternalState1);
			InternalState1 = InternalState;
			InternalState = ACTF.__ACTF(InternalButton1 && !InternalButton2, __CONST_WORD_32775, InternalState1);
		}
		// The timer runs while the code is 32773 or 32774 at either the start or the end of the
		// call.
		TON_State8005_8006.IN = InternalState == __CONST_WORD_32773 || InternalState == __CONST_WORD_32774 || InternalState8005_8006Active;
		TON_State8005_8006.PT = __CONST_TIME_500;
		TON_State8005_8006.__TON();
		Q_TON_State8005_8006 = TON_State8005_8006.Q;
		InternalState1 = InternalState;
		// These checks come after the branch, so once Q is true a held button overrides whatever
		// the branch chose; the last check wins, so both buttons held gives 49158.
		InternalState = ACTF.__ACTF(Q_TON_State8005_8006 & InternalButton2, __CONST_WORD_49156, InternalState1);
		InternalState1 = InternalState;
		InternalState = ACTF.__ACTF(Q_TON_State8005_8006 & InternalButton1, __CONST_WORD_49157, InternalState1);
		InternalState1 = InternalState;
		InternalState = ACTF.__ACTF(Q_TON_State8005_8006 & InternalButton1 & InternalButton2, __CONST_WORD_49158, InternalState1);
		// The idle test is combined by XOR with Main.__CONST_BOOL_1, so Ready depends on that
		// constant's value.
		Ready = InternalState == __CONST_WORD_0 ^ Main.__CONST_BOOL_1;
		// The output is true only in code 32768.
		S_TwoHandOut = InternalState == __CONST_WORD_32768;
		// Masking with 49152 makes Error true only for codes with both top bits set; in this class
		// those are 49153 to 49158.
		Error = (InternalState & __CONST_WORD_49152) == __CONST_WORD_49152;
		// Publishes the raw final code, so every state, including the errors, can be read from
		// outside.
		DiagCode = InternalState;
		return ;
	}
}
