/*
 * Builds a menu object and a room button on the stub engine and runs them in Unity's call order:
 * Start once, then three frames of Update and OnGUI. It then prints the mesh name and the room
 * icon's sprite index, and fires each menu click and an Escape press.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

Screen.width = 1280;
Screen.height = 720;
Time.deltaTime = 0.5f;
PhotonNetwork.rooms = new[] { new RoomInfo { name = "Room1", playerCount = 2 }, new RoomInfo { name = "Room2", playerCount = 3 } };

var menu = new GameObject("Menu");
var spinner = menu.AddComponent<LoadingSpinner>();
spinner.loadingTexture = new Texture();
var order = menu.AddComponent<Order>();
order.loading = new GameObject("Loading");
menu.AddComponent<CreateOrJoin>().availabeRoomText = menu.AddComponent<Text>();
var combine = menu.AddComponent<SimpleMeshCombine>();

var roomButton = new GameObject("Room1");
var join = roomButton.AddComponent<JoinButton>();
var button = roomButton.AddComponent<Button>();
join.pSprites = new[] { new Sprite(), new Sprite() };
var icon = new GameObject("Icon").AddComponent<Image>();
// The icon is child index 1, after Label, which is the same layout the icon test uses.
roomButton.transform.children.AddRange(new[] { new GameObject("Label").transform, icon.transform });

var scene = new[] { menu, roomButton };
foreach (var gameObject in scene) gameObject.SendMessage("Start");
spinner.loading = true;
for (int frame = 0; frame < 3; frame++)
	foreach (var message in new[] { "Update", "OnGUI" })
		foreach (var gameObject in scene) gameObject.SendMessage(message);

Console.WriteLine("Mesh name: " + combine.meshName);
// IndexOf gives -1 when the icon holds neither sprite.
Console.WriteLine($"Room icon: pSprites[{Array.IndexOf(join.pSprites, icon.sprite)}]");
join.JoinSelected(button);
order.OnStartClick("multi");
order.OnStartClick("single");
order.OnOrderClick();
Input.pressedKey = KeyCode.Escape;
menu.SendMessage("Update");
