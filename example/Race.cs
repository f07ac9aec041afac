/*
 * Builds a player car and a race object, then drives the race object's components through Awake,
 * Start, fifty frames with one moving touch, and a truck collision, before printing the saved
 * score and the best score.
 */
using System.Drawing;
using GooglePlayGames;
using RacingGameKit.RGKCar;
using RacingGameKit.RGKCar.CarControllers;
using UnityEngine;

// Does the engine's part for one race.
GameObject car = new GameObject("R18- Player(Clone)");
car.AddComponent<RGKCar_C2_MobileFreeDrive>();
car.AddComponent<RGKCar_Engine>().SpeedAsKM = 80;
GameObject race = new GameObject("Race");
race.AddComponent<AudioSource>();
race.AddComponent<GameScores>().brake = new GUITexture { pixelInset = new RectangleF(0, 0, 100, 100) };
race.AddComponent<InitLocalNotif>().localNotif = new GameObject("LocalNotif prefab");
race.AddComponent<TruckCollision>();
race.SendMessage("Awake");
race.SendMessage("Start");
// The moved touch at (10,10) lies inside the brake texture's 100x100 inset.
Input.touches = new Touch[] { new Touch { phase = TouchPhase.Moved, position = new PointF(10, 10) } };
for (int frame = 0; frame < 50; frame++) {
	race.SendMessage("FixedUpdate");
	// Two GUI events a frame: layout and repaint.
	race.SendMessage("OnGUI");
	race.SendMessage("OnGUI");
}
race.SendMessage("OnCollisionEnter", new Collision { collider = new Collider { name = "userTruck" } });
// Indexing the scores dictionary throws if no score was ever reported to BestScore.
MonoBehaviour.print(Application.loadedLevelName + ": score " + PlayerPrefs.GetInt("Score") + ", best " + PlayGamesPlatform.Instance.scores["BestScore"]);
