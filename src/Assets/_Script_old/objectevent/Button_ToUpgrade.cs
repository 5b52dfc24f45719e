/*
 * On click, saves the chosen State_ToUpgrade value as an index in the UPGRADE PlayerPrefs key
 * (MINE 0 through UP4 3). It then plays sound 0 and loads the 11_Upgrade scene.
 */
using UnityEngine;

public class Button_ToUpgrade : MonoBehaviour {

	public enum State_ToUpgrade
	{
		MINE,
		UP2,
		UP3,
		UP4,
	}
	
	public State_ToUpgrade STATE_IGAWDA;
	
	
	
	
	void OnClick ()
	{
		
		switch(STATE_IGAWDA)
		{
			
		case	State_ToUpgrade.MINE:
			
			// UPGRADE is written before the load below, so the value is already stored when
			// 11_Upgrade starts.
			PlayerPrefs.SetInt("UPGRADE",0);
			break;
			
		case	State_ToUpgrade.UP2:
			
			PlayerPrefs.SetInt("UPGRADE",1);
			break;
			
		case	State_ToUpgrade.UP3:
			
			PlayerPrefs.SetInt("UPGRADE",2);
			break;

		case	State_ToUpgrade.UP4:
			
			PlayerPrefs.SetInt("UPGRADE",3);
			break;
		}
		EffectManager.instance.AudioPlay(0);
		Application.LoadLevel("11_Upgrade");
		
	}
}
