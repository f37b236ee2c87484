/*
 * Drives components by hand: it fires the button sprite's pointer callbacks, then for each
 * command-line number sets up a score label and runs its Update in quarter-second clock steps,
 * printing the label's text, its position and the player's score.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MadLevelManager;

var button = new GameObject();
var sprite = button.AddComponent<MadSprite>();
button.AddComponent<BackToMenu>();
button.SendMessage("Start");
sprite.onMouseEnter(sprite);
sprite.onMouseExit(sprite);
sprite.onMouseDown(sprite);
sprite.onTap(sprite);

var player = new GameObject();
player.AddComponent<PlayerController>();
// Sets PlayerController.Instance, which every printed line reads; without this call the print
// would throw.
player.SendMessage("Awake");

foreach (var arg in args)
{
	var label = new GameObject();
	var plus = label.AddComponent<PlusScore>();
	var text = new GameObject().AddComponent<Text>();
	plus.transform.children.Add(text.transform);
	label.SendMessage("Awake");
	plus.Score = int.Parse(arg);
	plus.StartPosition = new Vector3(80, 0, 0);
	plus.Destination = player;
	plus.Reset();
	while (label.activeSelf)
	{
		label.SendMessage("Update");
		Console.WriteLine($"+{text.text} at {plus.transform.position.x}, depth {plus.transform.position.z}, score {PlayerController.Instance.Score}");
		Time.timeSinceLevelLoad += 0.25f;
	}
}
