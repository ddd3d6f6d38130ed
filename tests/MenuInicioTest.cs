using UnityEngine;
using Xunit;

/// <summary>
/// The main menu.
/// </summary>
public class MenuInicioTest : GameTest
{
	[Fact]
	public void MusicPlaysWithSoundOn()
	{
		Load("MenuInicio");
		Assert.True(Find<MenuInicio>().audio.isPlaying);
	}
}
