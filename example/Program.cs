/*
 * Plays out a level win in the stub engine. It loads level1, gives a goal three inactive effects
 * and a player carrying beatLevel, runs the goal's trigger routine, then logs whether level1 was
 * recorded and all effects became active.
 */
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		new GameObject("levelLog").AddComponent<showLevel>().Start();
		Application.LoadLevel("level1");
		var player = new GameObject("player") { tag = "Player" };
		var goal = new GameObject("goal").AddComponent<TriggerBasic>();
		goal.gameObject.AddComponent<Collider>();
		goal.confetti1 = Effect();
		goal.confetti2 = Effect();
		goal.lightShow = Effect();
		goal.otherEndScript = player.AddComponent<beatLevel>();
		goal.otherEndScript.nextLevel = "level2";
		// The stub runs the whole routine before returning, so the report below sees its results.
		goal.StartCoroutine(goal.OnTriggerEnter(player.AddComponent<Collider>()));
		Debug.Log("level1 beaten: " + (PlayerPrefs.GetInt("level1") == 1) + ", effects active: "
			+ (goal.confetti1[0].activeSelf && goal.confetti2[0].activeSelf && goal.lightShow[0].activeSelf));
	}

	static GameObject[] Effect()
	{
		var effect = new GameObject("effect");
		effect.SetActive(false);
		return new[] { effect };
	}
}
