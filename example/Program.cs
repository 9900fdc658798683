using System;

// The start: loads the scene named on the command line and reads the player's commands.
public static class Program {

	public static int Main(string[] args) {
		Scene scene = Scene.Load(args.Length > 0 ? args[0] : "menu");
		if (scene == null) {
			Console.WriteLine("scenes: menu, game, settings");
			return 1;
		}
		string line;
		while ((line = Console.ReadLine()) != null) {
			scene.Run(line);
		}
		return 0;
	}
}
