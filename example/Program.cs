// Plays the engine's part: one object set up as the Inspector would, then six frames run.
using UnityEngine;
using UnityEngine.UI;

// Wires a light, an audio source, a text and five script components onto one object and sends
// Start. It then runs six frames of 0.5 seconds each: every frame presses the sound button, hovers
// for frames one to three, advances the clock, sends Update and prints one line. OnGUI is sent
// once at the end.
var gameObject = new GameObject();
gameObject.AddComponent<Light>().cookieSize = 1f;
var movingShadows = gameObject.AddComponent<MovingShadows>();
movingShadows.windSpeedX = 0.8f;
movingShadows.windSpeedZ = 0.2f;
gameObject.AddComponent<RotateLight>();
var audioSource = gameObject.AddComponent<AudioSource>();
audioSource.clip = new AudioClip { length = 1.2f };
var button = gameObject.AddComponent<AvoidEarlySoundRestart>();
button.audioSource = audioSource;
button.buttonText = gameObject.AddComponent<Text>();
gameObject.AddComponent<CustomCursorPointer>().cursorTexture2D = new Texture2D();
// args[0] must name a readable file; without an argument the program throws before any frame runs.
gameObject.AddComponent<ReadPublicTextAsset>().dataTextFile = new TextAsset { text = File.ReadAllText(args[0]) };

Time.deltaTime = 0.5f;
gameObject.SendMessage("Start");
for (int frame = 1; frame <= 6; frame++)
{
	button.PlaySoundIfNotPlaying();
	gameObject.SendMessage(frame <= 3 ? "OnMouseEnter" : "OnMouseExit");
	// The clock moves before Update, so the first printed time is 0.5, not 0.
	Time.time += Time.deltaTime;
	gameObject.SendMessage("Update");
	Console.WriteLine($"{Time.time:0.0} {gameObject.transform.position} {gameObject.transform.eulerAngles} {button.buttonText.text}, {(Cursor.texture != null ? "custom" : "system")} cursor");
}
gameObject.SendMessage("OnGUI");
