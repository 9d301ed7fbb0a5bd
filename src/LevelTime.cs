/*
 * Counts down a time limit for the current level each frame and shows what is left as text and as
 * a shrinking bar. When the limit runs out it loads the GameOver scene. Start picks the limit from
 * the level number and keeps it as the bar's full length. Update then subtracts frame time,
 * formats the text and scales the bar.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelTime : MonoBehaviour {

	[SerializeField]
	private float levelTime;
	private
	float minutes;
	private
	float seconds;
	private
	float hours;
	public Text timeText;
	public Image TimeBar;
	private
	float miliseconds;
	[SerializeField]
	private
	float TotalTime;
	public bool timerEnabled = true;

	void Start () {
		setLevelTime ();
		// Kept so ScaleBar can divide by it: 30 of 120 seconds left gives a bar width of 0.25.
		TotalTime = levelTime;
	}

	void Update () {
		if (timerEnabled) 
		{
			miliseconds = Time.time;

			//decrement by the time that has passed since last update is called
			levelTime -= Time.deltaTime;

			if (levelTime <= 0) {
							
					PlayerPrefs.SetString("levelState","falied");
					Application.LoadLevel("GameOver");
					timerEnabled = false; //disable counting		
													
			}

			calculateTimeValues ();

			string display = string.Empty;

			if (hours > 1) {
				display = display + (int)hours + ":";
			}
			// Seconds under 10 are zero-padded after minutes, so 125 seconds displays as 2:05.
			if (minutes > 1) {
				display = display + (int)minutes + (seconds < 10 ? ":0" : ":");
			}
			display = display + (int)seconds;

			if (timeText)
				timeText.text = display;

			ScaleBar ();
		}	//end %timerEnabled
	}

	void calculateTimeValues() {
		// Minutes and hours are fractional totals, cast to int only for display, while seconds is
		// the remainder within the current minute.
		minutes = levelTime/60;			//total minutes
		hours = minutes/60f;			//hours
		seconds = levelTime%60f;		//seconds
	}
	
	void ScaleBar(){
		if (TimeBar) 
		TimeBar.rectTransform.localScale = new Vector3 (levelTime / TotalTime, TimeBar.transform.localScale.y, TimeBar.transform.localScale.z);
	}

	void setLevelTime(){
		
		switch (GameConstants.levelNo) {
		case 0:
			levelTime = 2000;
			break;

		case 1:
			levelTime = 60;
			break;

		case 2:
			levelTime = 120;
			break;

		case 3:
			levelTime = 150;
			break;
		
		case 4:
			levelTime = 150;
			break;
		
		case 5:
			levelTime = 200;
			break;
		
		case 6:
			levelTime = 60;
			break;
		
		case 7:
			levelTime = 200;
			break;
		
		case 8:
			levelTime = 240;
			break;
		
		case 9:
			levelTime = 200;
			break;
		
		case 10:
			levelTime = 250;
			break;

		// Any level number not listed gets 600 seconds.
		default:
			levelTime = 600;
			break;

		}
		// Stores the whole starting limit, in seconds, under the key Time.
		PlayerPrefs.SetInt ("Time", (int)levelTime);
	}
}
