/*
 * Missions are indexed 0 to 5 in Constants.missionScenes order, and completion is stored in
 * PlayerInfo as 1 under the scene name. SetDefaults rebuilds each Open, Locked or Completed state
 * from those values. FreshInstall restores the map as built, where the last open mission is index
 * 2.
 */
using Xunit;

public class MissionTests : FreshInstall
{
	[Fact]
	public void CompleteBySceneNameIsStored()
	{
		// Names count from 1, so index 1 is "Mission 2".
		Assert.Equal("Mission 2", MissionList.GetName(1));
		Assert.Equal(1, MissionList.GetObjCount(1));
		Assert.Equal("Destroy every target", MissionList.GetObjective(1, 0));
		Assert.Equal("mission_lock", MissionList.GetPointLock(1).name);

		MissionList.SetComplete(Constants.missionScenes[1]);
		MissionList.SetObjectiveComplete(1, 0);
		Assert.Equal(MissionList.MissionState.Completed, MissionList.GetState(1));
		Assert.Equal(1, PlayerInfo.Get(Constants.missionScenes[1]));
		Assert.Equal(1, MissionList.GetObjectiveComplete(1, 0));
	}

	[Fact]
	public void SetDefaultsOpensMissionsInOrder()
	{
		MissionList.SetDefaults();
		Assert.Equal(MissionList.MissionState.Open, MissionList.GetState(2));
		Assert.Equal(MissionList.MissionState.Locked, MissionList.GetState(3));

		// Trace: with index 2 completed, 3 and 4 open and 5 stays locked; completing 4 then opens
		// 5.
		PlayerInfo.Set(Constants.missionScenes[2], 1);
		MissionList.SetDefaults();
		Assert.Equal(MissionList.MissionState.Completed, MissionList.GetState(2));
		Assert.Equal(MissionList.MissionState.Open, MissionList.GetState(3));
		Assert.Equal(MissionList.MissionState.Open, MissionList.GetState(4));
		Assert.Equal(MissionList.MissionState.Locked, MissionList.GetState(5));

		PlayerInfo.Set(Constants.missionScenes[4], 1);
		MissionList.SetDefaults();
		Assert.Equal(MissionList.MissionState.Open, MissionList.GetState(5));
	}

	[Fact]
	public void DeleteCompleteReopensAndFirstNotDoneFindsIt()
	{
		MissionList.SetComplete(0);
		Assert.Equal(1, MissionList.FirstNotDone());

		MissionList.DeleteComplete(0);
		Assert.Equal(MissionList.MissionState.Open, MissionList.GetState(0));
		Assert.Equal(0, PlayerInfo.Get(Constants.missionScenes[0]));
		Assert.Equal(0, MissionList.FirstNotDone());
	}

	[Fact]
	public void LastOpenedGivesTheLastOpenMission()
	{
		Assert.Equal(2, MissionList.LastOpened());
		// Completing 2 leaves 1 as the last open mission; once 0 to 2 are all done, 5 is expected.
		MissionList.SetComplete(2);
		Assert.Equal(1, MissionList.LastOpened());

		MissionList.SetComplete(0);
		MissionList.SetComplete(1);
		Assert.Equal(5, MissionList.LastOpened());
		Assert.Equal(0, MissionList.LastOpened(true));
	}
}
