/*
 * Passes friend-related server responses to listeners without storing them. Each Update method
 * wraps its input into a small struct, or copies the short-info fields, and invokes the matching
 * event at once. Lists and nested objects are passed by reference, so listeners share them with
 * the response.
 */
using System;
using System.Collections.Generic;
using rennotia;

public class PlayerFriendData
{
	/// <summary>
	/// Not set or read anywhere in this class.
	/// </summary>
	public int FriendMaxNumber { get; set; }

	public struct PlayerInfoData
	{
		public String Admiral_Avatar;
		public int admiralDegree;
		public int campId;
		public int deviceModel;
		public global::rennotia.Player_Short_Info_Res.Player_Study_Attr playerAttr;
		public String roleFleetName;
		public global::rennotia.Role_Formation roleFormation;
		public List<global::rennotia.Role_Girl> roleGirls;
		public long roleId;
		public int roleRank;
		public String schoolName;
	}

	public struct PlayerFriendAddList
	{
		public List<global::rennotia.Friend_Res> FriendAddList;
	}

	public struct PlayerFriendList
	{
		/// <summary>
		/// Despite the field name, UpdateFriendListFromServer stores the full friend list here, not
		/// the add list.
		/// </summary>
		public List<global::rennotia.Friend_Res> FriendAddList;
	}

	public struct NearbyFriendList
	{
		public List<global::rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> FriendList;
	}

	/// <summary>
	/// Each event starts as an empty delegate, so the Update methods can invoke it even when nobody
	/// has subscribed.
	/// </summary>
	public Action<PlayerInfoData> eventPlayerFriendDateUpdate = new Action<PlayerInfoData> (delegate {});

	public Action<PlayerFriendAddList> eventPlayerFriendAddListUpdate = new Action<PlayerFriendAddList> (delegate {});
	public Action<PlayerFriendList> eventPlayerFriendListUpdate = new Action<PlayerFriendList>(delegate {});
	//刷新附近好友
	public Action<NearbyFriendList> eventNearbyFriendListUpdate = new Action<NearbyFriendList>(delegate {});

	/// <summary>
	/// Copies each short-info field into a struct, which listeners receive as a copy. Its
	/// playerAttr, roleFormation and roleGirls still refer to the response's objects.
	/// </summary>
	public void UpdateFriendDataFromServer(rennotia.Player_Short_Info_Res res)
	{
		PlayerInfoData item = new PlayerInfoData();
		item.Admiral_Avatar = res.Admiral_Avatar;
		item.admiralDegree = res.admiralDegree;
		item.campId = res.campId;
		item.deviceModel = res.deviceModel;
		item.playerAttr = res.playerAttr;
		item.roleFleetName = res.roleFleetName;
		item.roleFormation = res.roleFormation;
		item.roleGirls = res.roleGirls;
		item.roleId = res.roleId;
		item.roleRank = res.roleRank;
		item.schoolName = res.schoolName;
		eventPlayerFriendDateUpdate (item);
	}

	public void UpdateFriendAddListFromServer(List<rennotia.Friend_Res> FriendAddList)
	{
		PlayerFriendAddList item = new PlayerFriendAddList ();
		item.FriendAddList = FriendAddList;
		eventPlayerFriendAddListUpdate (item);
	}
	public void UpdateFriendListFromServer(List<rennotia.Friend_Res> FriendList)
	{
		PlayerFriendList item = new PlayerFriendList ();
		item.FriendAddList = FriendList;
		eventPlayerFriendListUpdate (item);
	}

	public void UpdateNearbyFriendListFromServer(List<rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un> FriendList)
	{
		NearbyFriendList item = new NearbyFriendList ();
		item.FriendList = FriendList;
		eventNearbyFriendListUpdate (item);
	}
}
