/*
 * Opens each listed scene, two through name constants, runs 60 frames with show, and expects a
 * printed scene line and no error lines.
 */
using Xunit;

public class HostTests
{
	[Theory]
	[InlineData("main"), InlineData("PlaneMenu"), InlineData("ChooseLevel"), InlineData("dogLoading"), InlineData("escortLoading")]
	[InlineData("dogFight"), InlineData("escort"), InlineData(Scenes.Tutorial), InlineData(WorkerMenu.SceneNameGame)]
	public void EachSceneRunsAMinuteOfFramesWithoutErrors(string scene)
	{
		Host host = Play.Open(scene, "frames 60", "show");
		Play.NoErrors(host);
		Assert.Contains(host.Lines, l => l.StartsWith("scene: "));
	}
}
