using UnityEngine;
using Xunit;

/// <summary>
/// The win screen, Continue.
/// </summary>
public class WinTest : GameTest
{
	[Fact]
	public void ShareAsksFacebookForAScreenshot()
	{
		Load("Continue");
		Run(6.1f);
		int posts = FacebookSNS.Instance().screenShotPosts;
		Click("share");
		Assert.Equal(posts + 1, FacebookSNS.Instance().screenShotPosts);
	}
}
