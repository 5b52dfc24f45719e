/*
 * Sends game results to Google Play Games through the Prime31 plugin. Scores and achievements are
 * submitted only while a player is signed in. The show methods open the native leaderboard or
 * achievement screen, or start sign-in instead. The IGAWORKS methods forward strings to Adbrix.
 */
using UnityEngine;
using JsonFx.Json;
using UnityEngine.Advertisements;




public class SocialManager : MonoBehaviour {

	
	/// <summary>
	/// Assigned in Start, so it stays null until this component's Start has run.
	/// </summary>
	public static SocialManager instance;


	/// <summary>
	/// Indexed by RankNum in RankEnd and Show_Leaderboard_Select; an index outside the array
	/// throws.
	/// </summary>
	public string[] A_Rank;
	public string[] I_Rank;
	public string[] A_Achieve;
	public string[] I_Achieve;


	void Start()
	{
		instance = this;



	}

	public void RankEnd(int RankNum, int RankScore)
	{

		// When no player is signed in, the score is dropped rather than kept for later.
		if(Prime31.PlayGameServices.isSignedIn())
		{
			Prime31.PlayGameServices.submitScore( A_Rank[RankNum] , RankScore );
		}

	}
	
	
	public void AchieveEnd (int AchieveNum)
	{

		if (Prime31.PlayGameServices.isSignedIn())
		{
			Prime31.PlayGameServices.unlockAchievement( A_Achieve[AchieveNum], true);
		}
		
	}
	
	public void Show_Leaderboard ()
	{
		if(Prime31.PlayGameServices.isSignedIn()) 
		{
			Prime31.PlayGameServices.showLeaderboards();
		}
		else 
		{
			Prime31.PlayGameServices.authenticate();
		}
	}
	
	public void Show_Leaderboard_Select (int RankNum)
	{
		if(Prime31.PlayGameServices.isSignedIn()) 
		{
			Prime31.PlayGameServices.showLeaderboard(A_Rank[RankNum]);
		}
		else 
		{
			Prime31.PlayGameServices.authenticate();
		}
	}
	
	public void Show_Achievement()
	{
		if(Prime31.PlayGameServices.isSignedIn()) 
		{
			Prime31.PlayGameServices.showAchievements();
		}
		else 
		{
			Prime31.PlayGameServices.authenticate();
		}
	}
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	#region IGAWORKS

	/// <summary>
	/// Each method passes DataString unchanged to the matching Adbrix call, with no sign-in check.
	/// </summary>
	public void IGAWORKS_First(string DataString)
	{
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.firstTimeExperience(DataString);
	}
	
	
	public void IGAWORKS_Retention (string DataString)
	{
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.retention(DataString);
	}
	
	public void IGAWORKS_Buy (string DataString)
	{
		IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.buy(DataString);
	}
	
	#endregion
}
