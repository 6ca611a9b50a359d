/*
 * Runs the splash fader and changescript and checks that "main" loads between 3.7 and 3.9 seconds.
 */
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void S1_SplashIntoMainMenu()
	{
		Script<fading>("controller");
		Script<changescript>("splash");
		Seconds(3.7f);
		Assert.Equal("", Application.loadedLevelName);
		Seconds(0.2f);
		Assert.Equal("main", Application.loadedLevelName);
	}
}
