/*
 * On click, saves the chosen State_Toshop value as an index in the SHOP PlayerPrefs key (GOLD 0
 * through SPEACIAL 3). It then plays sound 0 and loads the 4_Shop scene.
 */
using UnityEngine;

public class Button_ToShop : MonoBehaviour {

	public enum State_Toshop
	{
		GOLD,
		GEM,
		FREE,
		SPEACIAL,
	}
	
	public State_Toshop STATE_IGAWDA;




	void OnClick ()
	{

		switch(STATE_IGAWDA)
		{
			
		case	State_Toshop.GOLD:
			
			// SHOP is written before the load below, so the value is already stored when 4_Shop
			// starts.
			PlayerPrefs.SetInt("SHOP",0);
			break;
			
		case	State_Toshop.GEM:
			
			PlayerPrefs.SetInt("SHOP",1);
			break;
			
		case	State_Toshop.FREE:
			
			PlayerPrefs.SetInt("SHOP",2);
			break;
		case	State_Toshop.SPEACIAL:
			
			PlayerPrefs.SetInt("SHOP",3);
			break;
			
		}
		EffectManager.instance.AudioPlay(0);
		Application.LoadLevel("4_Shop");

	}
}
