/*
 * When the component starts, sends 100 percent progress for achievement1Name through Unity's
 * Social API and logs success or failure.
 */
using UnityEngine;

public class GCUnlockAchievementB : MonoBehaviour {

	public string achievement1Name = "com.companyname.gamename.achievementname1";

	void Start () {	
		ReportAchievement(achievement1Name,100.0);
	}
		
	private void ReportAchievement(string achievementId, double progress)
	{
		// The callback's bool tells whether the report succeeded.
		Social.ReportProgress(achievementId, progress, result => {
			if (result)
				Debug.Log("Successfully reported achievement " + achievementId);
			else
				Debug.Log("Failed to report achievement " + achievementId);
		});
	}
	


	
}
