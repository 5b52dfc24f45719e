/*
 * Each frame, an Escape press plays sound 0 and loads the scene named in BackScene.
 */
using UnityEngine;

public class ToBackBtn : MonoBehaviour {

	public string BackScene;

	void Update () {
		
		if(Input.GetKeyDown(KeyCode.Escape)) 
		{
			
		    EffectManager.instance.AudioPlay(0);

			Application.LoadLevel(BackScene);
		}
	}
}
