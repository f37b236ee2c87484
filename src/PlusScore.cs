/*
 * Moves a score label from StartPosition toward Destination over half a second, then adds Score to
 * PlayerController and deactivates itself. Callers set Score, StartPosition and Destination, then
 * call Reset to set the target and restart the timer.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlusScore : MonoBehaviour {
	
	public int Score { get; set; }
	public Vector3 StartPosition;
	public GameObject Destination;
	
	private Vector3 Dest;
	private float startTime;
	private float duration = 0.5f;
	
	void Awake()
	{
		transform.GetChild (0).GetComponent<Text> ().text = Score.ToString ();
		startTime = Time.timeSinceLevelLoad;
	}
	
	void Start () 
	{
		startTime = Time.timeSinceLevelLoad;
	}
	
	public void Reset()
	{
		Dest = Destination.GetComponent<RectTransform>().position;
		// Both ends get z = -2 so the lerp keeps one depth.
		Dest.z = -2;
		StartPosition.z = -2;
		transform.GetChild (0).GetComponent<Text> ().text = Score.ToString ();
		startTime = Time.timeSinceLevelLoad;
	}
	
	void Update () 
	{
		float elap = Time.timeSinceLevelLoad - startTime;
		// For example, 0.25 s elapsed gives t = 0.5, which puts the label halfway.
		if (elap < duration) {
			GetComponent<RectTransform>().position = Vector3.Lerp (StartPosition, Dest, elap / duration);
		} else {
			PlayerController.Instance.AddScore(Score);
			gameObject.SetActive(false);
		}
		
	}
	
}
