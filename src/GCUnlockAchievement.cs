/*
 * On start, reports the achievement named in achievement1Name at 100 percent progress (complete)
 * through Unity's Social API, then logs the outcome.
 */
using UnityEngine;

public class GCUnlockAchievement : MonoBehaviour {

	public string achievement1Name = "com.companyname.gamename.achievementname1";

	void Start () {	
		ReportAchievement(achievement1Name,100.0);
	}
		
	private void ReportAchievement(string achievementId, double progress)
	{
		// The outcome arrives later through this callback, not on return.
		Social.ReportProgress(achievementId, progress, result => {
			if (result)
				Debug.Log("Successfully reported achievement " + achievementId);
			else
				Debug.Log("Failed to report achievement " + achievementId);
		});
	}
	


	
}
