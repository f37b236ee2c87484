using UnityEngine;

/// <summary>
/// Keeps a running score and exposes the latest awakened instance statically.
/// </summary>
public class PlayerController : MonoBehaviour {
	
	public static PlayerController Instance;
	public int Score;
	
	void Awake()
	{
		Instance = this;
	}
	
	public void AddScore(int score)
	{
		Score += score;
	}
}
