/*
 * Drives the menu scripts on the stub engine and compares what the stubs print for drawing, scene
 * loads, quitting and opened pages. The constructor sends Console to a new StringWriter, and xUnit
 * makes one instance per test, so each test sees only its own output. Static stub state such as
 * Input.pressedKey and PhotonNetwork.rooms carries over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	readonly StringWriter console = new();
	public MenuTests() => Console.SetOut(console);

	[Fact]
	public void SpinnerTurnsAndDrawsOnlyWhileLoading()
	{
		Screen.width = 800; Screen.height = 600; Time.deltaTime = 0.5f;
		var spinner = new GameObject("Spinner").AddComponent<LoadingSpinner>();
		spinner.Update();
		spinner.OnGUI();
		spinner.loading = true;
		for (int frame = 0; frame < 3; frame++) spinner.Update();
		spinner.OnGUI();
		// Three loading updates of 0.5 s give 90 degrees. The pivot is the centre of the 800×600
		// screen, and the 70-pixel square starts 35 left of and 35 above it.
		Assert.Equal($"RotateAroundPivot 90 {new Vector2(400, 300)}\nDrawTexture {new Rect(365, 265, 70, 70)}\n", console.ToString());
	}

	[Fact]
	public void OrderLoadsKnownScenesOpensContactAndQuitsOnEscape()
	{
		var menu = new GameObject("Menu");
		var order = menu.AddComponent<Order>();
		order.loading = new GameObject("Loading");
		menu.SendMessage("Start");
		// An unknown name loads no scene, so the output starts with the single-player scene.
		order.OnStartClick("other");
		order.OnStartClick("single");
		Assert.False(order.multiplayer);
		order.OnStartClick("multi");
		Assert.True(order.multiplayer && order.loading.activeSelf && Screen.sleepTimeout == SleepTimeout.NeverSleep);
		menu.SendMessage("Update");
		Input.pressedKey = KeyCode.Escape;
		menu.SendMessage("Update");
		order.OnOrderClick();
		Assert.Equal("LoadScene testNewSingle\nLoadScene testNew\nQuit\nOpenURL http://vendor.example/#contact\n", console.ToString());
	}

	[Fact]
	public void IconFollowsRoomsOfTwoOrThreePlayers()
	{
		var button = new GameObject("Room1");
		var join = button.AddComponent<JoinButton>();
		join.pSprites = new[] { new Sprite(), new Sprite() };
		var icon = new GameObject("Icon").AddComponent<Image>();
		button.transform.children.AddRange(new[] { new GameObject("Label").transform, icon.transform });
		Sprite IconAfter(int own, int other)
		{
			PhotonNetwork.rooms = new[] { new RoomInfo { name = "Room1", playerCount = own }, new RoomInfo { playerCount = other } };
			button.SendMessage("Update");
			return icon.sprite;
		}
		// In these cases, two players in Room1 give pSprites[0], and three or four give
		// pSprites[1].
		Assert.Same(join.pSprites[0], IconAfter(2, 3));
		Assert.Same(join.pSprites[1], IconAfter(3, 2));
		Assert.Same(join.pSprites[1], IconAfter(4, 2));
	}

	[Fact]
	public void JoinClickWaitsUntilRoomsAreAvailable()
	{
		var lobby = new GameObject("Lobby").AddComponent<CreateOrJoin>();
		lobby.availabeRoomText = lobby.gameObject.AddComponent<Text>();
		// Start makes this lobby CreateOrJoin.instance.
		lobby.gameObject.SendMessage("Start");
		var button = new GameObject("Room1").AddComponent<Button>();
		var join = button.gameObject.AddComponent<JoinButton>();
		PhotonNetwork.rooms = new[] { new RoomInfo { name = "Room1" } };
		// While start is true, the click only prints the wait notice and does not join.
		lobby.start = true;
		join.JoinSelected(button);
		Assert.True(lobby.availabeRoomText.enabled);
		lobby.start = false;
		join.JoinSelected(button);
		Assert.Equal("Wait for rooms\nJoined room Room1\n", console.ToString());
		Assert.False(lobby.availabeRoomText.enabled);
	}
}
