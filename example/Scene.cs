using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Does Unity's part for the game's scenes: builds each from the real components of src/, runs Start
/// and Update as Unity would, and turns the player's commands into clicks and hits.
/// </summary>
public class Scene {

	readonly List<GameObject> objects = new List<GameObject>();
	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	readonly HashSet<GameObject> started = new HashSet<GameObject>();

	/// <summary>
	/// Builds the scene and runs its first frame; null for a name that is no scene.
	/// </summary>
	public static Scene Load(string name) {
		Object.spawned.Clear();
		Scene scene = new Scene();
		if (name == "menu") scene.BuildMenu();
		else if (name == "game") scene.BuildGame();
		else if (name == "settings") scene.BuildSettings();
		else return null;
		scene.Frames(1);
		return scene;
	}

	void BuildMenu() {
		MainMenue menu = Add<MainMenue>("menu");
		MusicBtn musicOff = Add<MusicBtn>("musicBrown");
		MusicBtn2 musicOn = Add<MusicBtn2>("musicyellow");
		SounDBtn soundOff = Add<SounDBtn>("soundBrown");
		SoundBtn2 soundOn = Add<SoundBtn2>("soundyellow");
		menu.musicBrown = musicOff.music1 = musicOn.music1 = musicOff.gameObject;
		menu.musicyellow = musicOff.music2 = musicOn.music2 = musicOn.gameObject;
		musicOff.BakGround = musicOn.BakGround = menu.gameObject;
		menu.soundBrown = soundOff.sound1 = soundOn.sound1 = soundOff.gameObject;
		menu.soundyellow = soundOff.sound2 = soundOn.sound2 = soundOn.gameObject;
		Exit exit = Add<Exit>("exit");
		menu.EXIT = exit.gameObject;
		menu.removeads = Add<RemoveAds>("removeads").gameObject;
		Add<Leaderboardcall>("leaderboard");
		Add<submitscore>("submitscore");
		Add<Likelater>("ratelater");
		FillAll();
		// The icons that the menu shows by preference, the award dot and the exit dialog start hidden.
		Hide(menu.musicBrown, menu.musicyellow, menu.soundBrown, menu.soundyellow, menu.blooddot, exit.exitDialog);
	}

	void BuildGame() {
		BgGp bg = Add<BgGp>("bggp");
		AlienController alien = Add<AlienController>("alien");
		Inverse inverse = Add<Inverse>("inverse");
		SmallDino dino = Add<SmallDino>("smalldino");
		Add<SCORESS>("score").gameObject.AddComponent<TextMesh>();
		shakecamera camera = Add<shakecamera>("camera");
		foreach (MonoBehaviour animated in new MonoBehaviour[] { alien, inverse, dino, camera }) {
			animated.gameObject.AddComponent<Animation>();
		}
		pausegames pause = Add<pausegames>("pause");
		// The pause dialog holds the continue button.
		CONTINUES resume = Add<CONTINUES>("continue");
		pause.pausedialogue = resume.pausedialogue = resume.gameObject;
		pew bullet = Add<pew>("bullet");
		bullet.d = bullet.gameObject;
		Add<tosetpref>("tosetpref");
		FillAll();
		Hide(bg.T2, bg.T3, alien.h2, alien.h3, inverse.h2, dino.h2, resume.gameObject, resume.objectives);
	}

	void BuildSettings() {
		Selections selections = Add<Selections>("selections");
		settingbg background = Add<settingbg>("settingbg");
		MusicButton musicOff = Add<MusicButton>("musicbutton");
		MusicOn musicOn = Add<MusicOn>("musicon");
		musicOff.music1 = musicOn.music1 = musicOff.gameObject;
		musicOff.music2 = musicOn.music2 = musicOn.gameObject;
		musicOff.bg = musicOn.music = background.gameObject;
		SoundButton soundOff = Add<SoundButton>("soundbutton");
		SoundOn soundOn = Add<SoundOn>("soundon");
		soundOff.music1 = soundOn.music1 = soundOff.gameObject;
		soundOff.music2 = soundOn.music2 = soundOn.gameObject;
		soundOff.musics = soundOn.playMusic = selections.gameObject;
		FillAll();
		Hide(musicOn.gameObject, soundOn.gameObject, selections.T2);
	}

	/// <summary>
	/// A scene object that can show a sprite and play a sound.
	/// </summary>
	GameObject New(string name) {
		GameObject gameObject = new GameObject(name);
		gameObject.AddComponent<SpriteRenderer>().sprite = new Sprite { name = "blank" };
		gameObject.AddComponent<AudioSource>();
		objects.Add(gameObject);
		return gameObject;
	}

	T Add<T>(string name) where T : MonoBehaviour, new() {
		T script = New(name).AddComponent<T>();
		scripts.Add(script);
		return script;
	}

	/// <summary>
	/// Fills each public sprite, object and prefab field left empty with a blank placeholder named
	/// after its owner and field. Prefabs stay out of the scene.
	/// </summary>
	void FillAll() {
		foreach (MonoBehaviour script in scripts) {
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				string name = script.gameObject.name + "." + field.Name;
				if (field.GetValue(script) != null) continue;
				if (field.FieldType == typeof(Sprite)) field.SetValue(script, new Sprite { name = field.Name });
				if (field.FieldType == typeof(GameObject)) field.SetValue(script, New(name));
				if (field.FieldType == typeof(GameObject[])) {
					GameObject prefab = New(name);
					objects.Remove(prefab);
					field.SetValue(script, new GameObject[] { prefab });
				}
			}
		}
	}

	static void Hide(params GameObject[] hidden) {
		foreach (GameObject gameObject in hidden) {
			gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Any object of the scene by name, shown or not; null when there is none.
	/// </summary>
	public GameObject Find(string name) {
		return objects.Concat(Object.spawned).FirstOrDefault(gameObject => gameObject.name == name);
	}

	List<GameObject> Shown() {
		return objects.Concat(Object.spawned).Where(gameObject => gameObject.activeSelf).ToList();
	}

	GameObject FindShown(string name) {
		GameObject gameObject = Find(name);
		if (gameObject != null && gameObject.activeSelf) return gameObject;
		Console.WriteLine(name + " is not shown");
		return null;
	}

	/// <summary>
	/// Start once on each shown object before its first Update, then Update on each started one.
	/// </summary>
	public void Frames(int count) {
		for (int i = 0; i < count; i++) {
			Time.deltaTime = Time.timeScale / 60f;
			foreach (GameObject gameObject in Shown()) {
				if (started.Add(gameObject)) gameObject.SendMessage("Start");
			}
			foreach (GameObject gameObject in Shown()) {
				if (started.Contains(gameObject)) gameObject.SendMessage("Update");
			}
		}
	}

	public void Click(string name) {
		GameObject gameObject = FindShown(name);
		if (gameObject == null) return;
		gameObject.SendMessage("OnMouseDown");
		gameObject.SendMessage("OnMouseUp");
	}

	/// <summary>
	/// A bullet tagged tag enters the trigger of the object; returns the bullet, or null when the
	/// object is not shown.
	/// </summary>
	public GameObject Hit(string name, string tag = "Pew") {
		GameObject gameObject = FindShown(name);
		if (gameObject == null) return null;
		GameObject bullet = new GameObject("shot");
		bullet.tag = tag;
		gameObject.SendMessage("OnTriggerEnter2D", bullet.AddComponent<Collider2D>());
		return bullet;
	}

	public void Show() {
		foreach (GameObject gameObject in Shown()) {
			string line = gameObject.name;
			Sprite sprite = gameObject.GetComponent<SpriteRenderer>().sprite;
			if (sprite != null) line += " [" + sprite.name + "]";
			TextMesh text = gameObject.GetComponent<TextMesh>();
			if (text != null) line += " text " + text.text;
			if (gameObject.audio.isPlaying) line += " (sound playing)";
			Console.WriteLine(line);
		}
	}

	/// <summary>
	/// One line of the player's input: click NAME, hit NAME [TAG], frames N or show.
	/// </summary>
	public void Run(string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int count;
		if (words.Length == 2 && words[0] == "click") Click(words[1]);
		else if (words.Length == 2 && words[0] == "hit") Hit(words[1]);
		else if (words.Length == 3 && words[0] == "hit") Hit(words[1], words[2]);
		else if (words.Length == 2 && words[0] == "frames" && int.TryParse(words[1], out count)) Frames(count);
		else if (words.Length == 1 && words[0] == "show") Show();
		else if (words.Length > 0) Console.WriteLine("commands: click NAME, hit NAME [TAG], frames N, show");
	}
}
