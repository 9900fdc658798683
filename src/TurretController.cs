using UnityEngine;

/// <summary>
/// Holds the number of the objective reached. CONTINUES raises it to 12 at most; MainMenue resets it
/// to 1 on the first menu load.
/// </summary>
public class TurretController : MonoBehaviour {

	public static int awards;
}
