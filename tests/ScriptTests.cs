/// <summary>
/// Drives movejs and rotateer without an engine: the tests send the string messages a page would,
/// run Update frames at a fixed 0.02 s step and check the rotation.
/// </summary>
public class ScriptTests
{
	private static movejs Drag(string click, string x)
	{
		movejs script = new movejs();
		script.Start();
		script.rclick(click);
		script.rx(x);
		script.ry("350");
		return script;
	}

	private static void Frames(System.Action update, int count)
	{
		// deltaTime is static, so it is reset before every run.
		UnityEngine.Time.deltaTime = 0.02f;
		for (int i = 0; i < count; i++)
			update();
	}

	[Xunit.Fact]
	public void MovejsSpinsByTheDragAndGoesOnAfterRelease()
	{
		movejs script = Drag("yes", "330");
		Frames(script.Update, 10);
		// -0.0872 is sin(-5°): the Y part of a -10° turn about y.
		Xunit.Assert.Equal(-0.0872, script.transform.rotation.value.Y, 4);
		script.rclick("no");
		script.rx("0");
		Frames(script.Update, 10);
		// -0.1736 is sin(-10°), so ten frames after release add another -10°.
		Xunit.Assert.Equal(-0.1736, script.transform.rotation.value.Y, 4);
	}

	[Xunit.Fact]
	public void MovejsCountsOnlyYesAsPressed()
	{
		movejs script = Drag("Yes", "330");
		Frames(script.Update, 1);
		Xunit.Assert.True(script.transform.rotation.value.IsIdentity);
	}

	[Xunit.Fact]
	public void MovejsThrowsOnACoordinateThatIsNoNumber()
	{
		Xunit.Assert.Throws<System.FormatException>(Drag("yes", "abc").Update);
	}

	[Xunit.Fact]
	public void RotateerTumblesWhileOnAndSettlesOnTheLastTargetAfterNo()
	{
		rotateer script = new rotateer();
		script.Start();
		Frames(script.Update, 10);
		Xunit.Assert.True(script.transform.rotation.value.IsIdentity);
		script.receiver("yes");
		Frames(script.Update, 10);
		Xunit.Assert.False(script.transform.rotation.value.IsIdentity);
		script.receiver("no");
		UnityEngine.Quaternion last = script.qTo;
		Frames(script.Update, 300);
		Xunit.Assert.Equal(last, script.qTo);
		// q and -q are the same rotation, so |dot| of 1 means it settled on the last target.
		Xunit.Assert.Equal(1, System.Math.Abs(System.Numerics.Quaternion.Dot(last.value, script.transform.rotation.value)), 4);
	}
}
