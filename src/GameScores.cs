using UnityEngine;
using RacingGameKit.RGKCar.CarControllers;
using RacingGameKit.RGKCar;

public class GameScores : MonoBehaviour {

	public GUITexture brake;
	private int score;
	private GameObject car;
	
	private void Awake() //Se invoca la primera, antes que Start siempre
	{
	    // Make sure there's a value 1 or 0 is set
	    if (!PlayerPrefs.HasKey("GameSound"))
	        PlayerPrefs.SetInt("GameSound", 1);
	    // Turn sound on /off
	    AudioListener.volume = PlayerPrefs.GetInt("GameSound");
	    int playMusic = PlayerPrefs.GetInt("music", 1);
	    if (playMusic == 0) //0 is just silence 1 play the theme
	    {
	        gameObject.GetComponent<AudioSource>().Pause();
	    }
	}

	void FixedUpdate(){
		// Looked up every physics step; throws if the player car is not in the scene.
		car = GameObject.Find ("R18- Player(Clone)").gameObject;
		if ( Input.touchCount > 0 ) { 
			foreach (Touch touch in Input.touches)
			{
				if(touch.phase == TouchPhase.Moved && brake.HitTest(touch.position)){
					print("Brake");
					car.GetComponent<RGKCar_C2_MobileFreeDrive>().handbrake = 1.49f;
					break;
				}
			}
		} 
		else
		{
			// Released only when no finger is down; a touch off the button or one held still keeps
			// the last value.
			car.GetComponent<RGKCar_C2_MobileFreeDrive>().handbrake = 0;
		}
		CountScore();
	}

	public void CountScore () {
		car = GameObject.Find ("R18- Player(Clone)").gameObject;
		RGKCar_Engine car_Engine = car.GetComponent<RGKCar_Engine>();
		
		// Runs once per physics step, so score counts driving time above 5 km/h, not frames.
		if (car_Engine != null && car_Engine.SpeedAsKM > 5)
		{
			score ++;
		}
		
	}

	public void OnDestroy(){				
		PlayerPrefs.SetInt ("Score", score);

		if (score > PlayerPrefs.GetInt ("BestScore", 0)) {
			PlayerPrefs.SetInt ("BestScore", score);

			// we need to post this to the leaderboard now, because if we wait,
			// all the time from when we die until our UI is gone counts against us.
			GameManager.Instance.Authenticate(false, score);
	        GameManager.Instance.PostToLeaderboard(score);
		}
	}
}
