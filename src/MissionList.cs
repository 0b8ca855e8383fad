/*
 * Keeps six story missions, each with localized texts, map-point sprites, an unlock state and
 * per-objective completion flags. Progress lives in PlayerPrefs under the scene names in
 * Constants.missionScenes: the bare name holds the mission's completion flag and name + "_" +
 * objective holds each objective's flag. States start Locked except for the first three missions.
 * SetDefaults must run to rebuild the unlocks and completions from stored progress. After that,
 * SetComplete and DeleteComplete change both the in-memory state and the stored flag.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MissionList {

	public enum MissionState{Open, Locked, Completed};

	/// <summary>
	/// The constructor reads the objective flags under missionScenes[id - 1], so id is 1-based and
	/// missionScenes must hold at least id entries. Only ids 1 to 3 start Open, and every other
	/// mission stays Locked until SetDefaults opens it.
	/// </summary>
	public class Mission{
		public int id;
		public string name;
		public string descr;
		public List<string> objectives = new List<string>();


		public int objectivesCount;

		public Sprite pointActive;
		public Sprite pointComplete;
		public Sprite pointLock;
		public Sprite pointReady;
		public Sprite pointCompleteActive;

		public MissionState state = MissionState.Locked;

		public List<int> objectivesCompleted = new List<int>();

		public Mission(int id, string pointActive, string pointComplete, string pointLock, string pointReady, string pointCompleteActive, int objectivesCount){
			this.id = id;
			this.name = Localizator.s("mission_name" + id);
			this.descr = Localizator.s("mission_descr" + id);
			this.objectivesCount = objectivesCount;
			for (int i = 0; i < objectivesCount; i++) {
				objectives.Add(Localizator.s("mission_objective" + id + "_" + i));
				objectivesCompleted.Add((int) PlayerInfo.Get(Constants.missionScenes[id - 1] + "_" + i));
			}
			this.pointActive = Resources.Load<Sprite>("UI/Missions/" + pointActive);
			this.pointReady = Resources.Load<Sprite>("UI/Missions/" + pointReady);
			this.pointLock = Resources.Load<Sprite>("UI/Missions/" + pointLock);
			this.pointComplete = Resources.Load<Sprite>("UI/Missions/" + pointComplete);
			this.pointCompleteActive = Resources.Load<Sprite>("UI/Missions/" + pointCompleteActive);
			if(id == 1 || id == 2 || id == 3){
				this.state = MissionState.Open;
			}
		}
	}

	/// <summary>
	/// The array index equals id - 1 and also indexes missionScenes. Every level or i parameter in
	/// this class uses that same 0-based index.
	/// </summary>
	public static Mission[] items = new Mission[6]{
		new Mission(1, "mission_act", "mission_complete", "mission_lock", "mission_ready", "mission_complete_act", 1),
		new Mission(2, "mission_act", "mission_complete", "mission_lock", "mission_ready", "mission_complete_act", 1),
		new Mission(3, "mission_act", "mission_complete", "mission_lock", "mission_ready", "mission_complete_act", 1),
		new Mission(4, "mission_act", "mission_complete", "mission_lock", "mission_ready", "mission_complete_act", 1),
		new Mission(5, "mission_act", "mission_complete", "mission_lock", "mission_ready", "mission_complete_act", 1),
		new Mission(6, "mission_act", "mission_complete", "mission_lock", "mission_ready", "mission_complete_act", 1)
	};

	public static int GetCount()
	{
		return items.Length;
	}

	public static string GetName(int i)
	{
		return items [i].name;
	}
	
	public static int GetObjCount(int i)
	{
		return items [i].objectivesCount;
	}

	public static string GetDescr(int i)
	{
		return items [i].descr;
	}

	public static string GetObjective(int i, int o)
	{
		return items [i].objectives [o];
	}

	public static Sprite GetPointActive(int i)
	{
		return items [i].pointActive;
	}

	public static Sprite GetPointReady(int i)
	{
		return items [i].pointReady;
	}

	public static Sprite GetPointLock(int i)
	{
		return items [i].pointLock;
	}

	public static Sprite GetPointComplete(int i)
	{
		return items [i].pointComplete;
	}

	public static Sprite GetPointCompleteActive(int i)
	{
		return items [i].pointCompleteActive;
	}

	public static MissionState GetState(int i){
		return items [i].state;
	}

	/// <summary>
	/// Marks complete each index whose scene name equals level. A name with no match changes
	/// nothing.
	/// </summary>
	public static void SetComplete(string level)
	{
		for (int i = 0; i < Constants.missionScenes.Length; i++) {
			if(Constants.missionScenes[i].Equals(level))
				SetComplete(i);
		}
	}

	public static void SetComplete(int level)
	{
		items [level].state = MissionState.Completed;
		PlayerInfo.Set (Constants.missionScenes [level] , 1);
	}

	/// <summary>
	/// Updates both the in-memory list and the stored flag. GetObjectiveComplete reads only the
	/// stored flag.
	/// </summary>
	public static void SetObjectiveComplete(int level, int obj)
	{
		items [level].objectivesCompleted[obj] = 1;
		PlayerInfo.Set (Constants.missionScenes [level] + "_" + obj.ToString(), 1);
	}

	public static float GetObjectiveComplete(int level, int obj)
	{
		return PlayerInfo.Get (Constants.missionScenes [level] + "_" + obj.ToString());
	}

	public static void DeleteComplete(int level)
	{
		items [level].state = MissionState.Open;
		PlayerInfo.Set (Constants.missionScenes [level], 0);
	}

	/// <summary>
	/// Unlock graph: completing index 0 or 1 opens index 2, completing index 2 opens indices 3 and
	/// 4, and completing index 3 or 4 opens index 5. The completion loop runs second so that
	/// Completed overrides an Open set by the first loop. Neither loop sets a state back to Locked.
	/// </summary>
	public static void SetDefaults()
	{
		for (int i = 0; i < GetCount(); i++) {
			if(i == 0 || i == 1)
			{
				if(PlayerInfo.Get (Constants.missionScenes [i]) == 1)
				{
					items[2].state = MissionState.Open;
				}
			}else if(i == 2 )
			{
				if(PlayerInfo.Get (Constants.missionScenes [i]) == 1)
				{
					items[3].state = MissionState.Open;
					items[4].state = MissionState.Open;
				}
			}else if(i == 3 || i == 4)
			{
				if(PlayerInfo.Get (Constants.missionScenes [i]) == 1)
				{
					items[5].state = MissionState.Open;
				}
			}
		}

		for (int i = 0; i < GetCount(); i++) {
			if(PlayerInfo.Get (Constants.missionScenes [i]) == 1)
			{
				items[i].state = MissionState.Completed;
			}
		}
	}

	/// <summary>
	/// Returns the last Open index, or 5 when no mission is Open, or 0 when tutor is true.
	/// </summary>
	public static int LastOpened(bool tutor = false)
	{
		int r = 5;

		if(tutor)
			r = 0;
		else
			for (int i = 5; i >= 0; i--) {
				if(GetState(i) == MissionState.Open)
				{
					r = i;
					break;
				}
			}

		return r;
	}

	/// <summary>
	/// Returns the lowest Open index, or 0 when no mission is Open.
	/// </summary>
	public static int FirstNotDone()
	{
		int r = 0;

		for (int i = 0; i < GetCount(); i++) {
			if(GetState(i) == MissionState.Open)
			{
				r = i;
				break;
			}
		}
		
		return r;
	}

}
