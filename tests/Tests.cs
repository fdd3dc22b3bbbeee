/*
 * Runs Program.Play end to end and checks its summary string.
 */
using Xunit;

public class Tests {
	[Fact]
	public void ThrowingTwiceLetsGoOnce() {
		Assert.StartsWith("can held: False, speed: 20, neighbour after it: True,", Program.Play("throw", "throw"));
	}

	[Fact]
	public void SensitivityIsFlooredAndKept() {
		// The stub stores the value in this file, so removing it brings back the default of 3.
		System.IO.File.Delete("MouseSensitivity");
		Assert.EndsWith("sensitivity: 3", Program.Play());
		Program.Play("4.7");
		Assert.EndsWith("sensitivity: 4", Program.Play());
	}
}
