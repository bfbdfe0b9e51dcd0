/*
 * Runs the example once with a temporary two-line file as its argument and captures its console
 * output, and each test checks some of those lines. Indexes 0 to 5 hold the six frames, and 6 and
 * 7 hold the label lines printed by OnGUI.
 */
using Xunit;

public class JobTests
{
	static readonly string[] lines = RunExample();

	static string[] RunExample()
	{
		var file = Path.GetTempFileName();
		File.WriteAllText(file, "first line\nsecond line\n");
		var console = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		// EntryPoint is the program in this same assembly, and its Main takes the string array as
		// its one argument.
		typeof(JobTests).Assembly.EntryPoint.Invoke(null, new object[] { new[] { file } });
		Console.SetOut(console);
		return output.ToString().Split('\n');
	}

	[Fact]
	public void ClickDuringClipDoesNotRestartIt()
	{
		Assert.Contains("(sound playing)", lines[0]);
		Assert.Contains("Play sound", lines[2]);
	}

	[Fact]
	public void CustomCursorOnlyWhileHovered()
	{
		Assert.EndsWith("custom cursor", lines[2]);
		Assert.EndsWith("system cursor", lines[3]);
	}

	[Fact]
	public void ShadowsDriftWithWindAndSnapBackPastOneTile()
	{
		Assert.StartsWith("0.5 (0.40, 0.00, 0.10)", lines[0]);
		Assert.StartsWith("2.0 (0.40, 0.00, 0.40)", lines[3]);
	}

	[Fact]
	public void TextFileShownAsLabel()
	{
		Assert.Equal(new[] { "first line", "second line" }, lines[6..8]);
	}

	[Fact]
	public void LightTurnsAboutXAtItsSpeed()
	{
		Assert.Contains(") (-3.00, 0.00, 0.00) ", lines[5]);
	}
}
