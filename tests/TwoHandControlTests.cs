/*
 * Checks SF_TwoHandControlTypeIII_V1_00 cycle by cycle through the DiagCode each call leaves.
 * xUnit builds a new class instance per test, so each test starts from a freshly cold-started
 * block. Cycle sets the three inputs, runs one call and checks the output rules before the test
 * compares codes. Timing cases sleep so real time passes between calls.
 */
using System.Threading;
using Xunit;
/// <summary>
/// Drives the block as a PLC runtime does: __coldstart() once, then inputs and one call a cycle.
/// </summary>
public class TwoHandControlTests
{
	private readonly SF_TwoHandControlTypeIII_V1_00 block = new SF_TwoHandControlTypeIII_V1_00();
	public TwoHandControlTests()
	{
		block.__coldstart();
	}
	private System.UInt16 Cycle(bool activate, bool button1, bool button2)
	{
		block.Activate = activate;
		block.S_Button1 = button1;
		block.S_Button2 = button2;
		block.__SF_TwoHandControlTypeIII_V1_00();
		// Every cycle checks two rules. S_TwoHandOut is true exactly when DiagCode is 0x8000.
		// Error is true exactly when both top bits are set: 0xC005 & 0xC000 gives 0xC000, an
		// error, while 0x8005 gives 0x8000, not one.
		Assert.Equal(block.DiagCode == 0x8000, block.S_TwoHandOut);
		Assert.Equal((block.DiagCode & 0xC000) == 0xC000, block.Error);
		return block.DiagCode;
	}
	private void ToWaiting()
	{
		// Activation reports 0x8001 for one cycle, then 0x8004 with no button held, the state most
		// tests start from.
		Assert.Equal(0x8001, Cycle(true, false, false));
		Assert.Equal(0x8004, Cycle(true, false, false));
	}
	[Fact]
	public void Activation()
	{
		Assert.Equal(0, Cycle(false, false, false));
		Assert.False(block.Ready);
		Assert.Equal(0x8001, Cycle(true, false, false));
		Assert.Equal(0x8004, Cycle(true, false, false));
		Assert.True(block.Ready);
		Assert.Equal(0x8005, Cycle(true, true, false));
		Assert.Equal(0, Cycle(false, true, false));
		Assert.False(block.Ready);
	}
	[Fact]
	public void TwoHandRelease()
	{
		ToWaiting();
		Assert.Equal(0x8005, Cycle(true, true, false));
		Assert.Equal(0x8000, Cycle(true, true, true));
		Assert.True(block.S_TwoHandOut);
		// Releasing one hand drops the output. The 0x8009 and 0x8007 that follow show that
		// pressing again does not restore it until both buttons are released, at 0x8004.
		Assert.Equal(0x8008, Cycle(true, false, true));
		Assert.Equal(0x8009, Cycle(true, true, true));
		Assert.Equal(0x8007, Cycle(true, true, false));
		Assert.Equal(0x8004, Cycle(true, false, false));
		Assert.Equal(0x8006, Cycle(true, false, true));
		Assert.Equal(0x8000, Cycle(true, true, true));
		Assert.Equal(0x8004, Cycle(true, false, false));
		Assert.Equal(0x8000, Cycle(true, true, true));
		Assert.True(block.S_TwoHandOut);
	}
	[Theory]
	[InlineData(true, false, 0xC001)]
	[InlineData(false, true, 0xC002)]
	[InlineData(true, true, 0xC003)]
	public void StartUpInterlock(bool button1, bool button2, int diagCode)
	{
		Assert.Equal(0x8001, Cycle(true, button1, button2));
		Assert.Equal(diagCode, Cycle(true, button1, button2));
		Assert.True(block.Error);
		// Pressing both buttons keeps the fault code; only releasing both clears it.
		Assert.Equal(diagCode, Cycle(true, true, true));
		Assert.Equal(0x8004, Cycle(true, false, false));
		Assert.False(block.Error);
	}
	[Fact]
	public void DiscrepancyTime()
	{
		ToWaiting();
		Assert.Equal(0x8005, Cycle(true, true, false));
		// The tests expect 600 ms with only one button held to exceed the block's discrepancy
		// limit, turning 0x8005 into 0xC005.
		Thread.Sleep(600);
		Assert.Equal(0xC005, Cycle(true, true, false));
		Assert.True(block.Error);
		Assert.Equal(0x8004, Cycle(true, false, false));
		Assert.Equal(0x8006, Cycle(true, false, true));
		Thread.Sleep(600);
		Assert.Equal(0xC004, Cycle(true, false, true));
		Assert.Equal(0x8004, Cycle(true, false, false));
		Assert.Equal(0x8005, Cycle(true, true, false));
		Thread.Sleep(600);
		Assert.Equal(0xC006, Cycle(true, true, true));
		Assert.Equal(0x8004, Cycle(true, false, false));
	}
	[Fact]
	public void SequenceFault()
	{
		ToWaiting();
		Assert.Equal(0x8005, Cycle(true, true, false));
		// Swapping hands within one cycle gives 0x8019, which neither waiting nor pressing both
		// buttons clears.
		Assert.Equal(0x8019, Cycle(true, false, true));
		Thread.Sleep(600);
		Assert.Equal(0x8019, Cycle(true, true, true));
		Assert.Equal(0x8004, Cycle(true, false, false));
		Assert.Equal(0x8006, Cycle(true, false, true));
		Assert.Equal(0x8019, Cycle(true, true, false));
		Assert.Equal(0x8004, Cycle(true, false, false));
	}
}
