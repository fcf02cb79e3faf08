// Stand-in for the Photon game server: rooms in memory, filled by the host.
using System;

public class RoomInfo { public string name; public int playerCount; }

public static class PhotonNetwork
{
	public static RoomInfo[] rooms = { };
	public static RoomInfo[] GetRoomList() => rooms;
	public static void JoinRoom(string roomName) =>
		Console.WriteLine((Array.Exists(rooms, room => room.name == roomName) ? "Joined room " : "No room ") + roomName);
}
