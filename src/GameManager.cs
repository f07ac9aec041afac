/*
 * Signs in to Play Games, silently if asked, and on success reports the given score to the
 * BestScore leaderboard.
 */
using GooglePlayGames;

public class GameManager {

	public static GameManager Instance = new GameManager();

	public void Authenticate(bool silent, int score){
		PlayGamesPlatform.Instance.Authenticate((bool success) => {
			if (success) {
				PostToLeaderboard(score);
			}
		}, silent);
	}

	public void PostToLeaderboard(int score){
		PlayGamesPlatform.Instance.ReportScore(score, "BestScore", (bool success) => { });
	}
}
