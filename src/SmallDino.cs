/*
 * Moves one enemy to the right while its animation plays, and lets it take two hits from objects
 * tagged Pew. The first hit swaps all fifteen part sprites to the d set and freezes the enemy
 * through small. Update then times about half a second, applies the dd set and resumes walking.
 * The second hit raises AlienController's counters, spawns ammo[0] and destroys the enemy. Both
 * paths run only while pausegames.pause is true.
 */
using UnityEngine;


public class SmallDino : MonoBehaviour

{
	public GameObject[] hitsound;
	public GameObject[] ammo;
	public static int a;
	public float alienSpeed = 0.02f;
	private float bulletSpeed = 200f;
	public Vector3 ab;
	public GameObject h1;
	public GameObject h2;

	public int modevalue;
	public int inverse;
	/// <summary>
	/// Pew hits taken so far: 1 starts the freeze and 2 destroys this object.
	/// </summary>
	private int counter;

	/// <summary>
	/// Holds clock_timer1 rounded to whole seconds, and is only compared against 0.5 and 2.
	/// </summary>
	public float seconds;
	public float clock_timer1;

	public Sprite d1;
	public Sprite d2;
	public Sprite d3;
	public Sprite d4;
	public Sprite d5;
	public Sprite d6;
	public Sprite d7;
	public Sprite d8;
	public Sprite d9;
	public Sprite d10;
	public Sprite d11;
	public Sprite d12;
	public Sprite d13;
	public Sprite d14;
	public Sprite d15;

	public Sprite dd1;
	public Sprite dd2;
	public Sprite dd3;
	public Sprite dd4;
	public Sprite dd5;
	public Sprite dd6;
	public Sprite dd7;
	public Sprite dd8;
	public Sprite dd9;
	public Sprite dd10;
	public Sprite dd11;
	public Sprite dd12;
	public Sprite dd13;
	public Sprite dd14;
	public Sprite dd15;

	public GameObject c1;
	public GameObject c2;
	public GameObject c3;
	public GameObject c4;
	public GameObject c5;
	public GameObject c6;
	public GameObject c7;
	public GameObject c8;
	public GameObject c9;
	public GameObject c10;
	public GameObject c11;
	public GameObject c12;
	public GameObject c13;
	public GameObject c14;
	public GameObject c15;

	public int stop;
	/// <summary>
	/// Set to 1 while frozen after the first hit; Update moves the object only while this is 0.
	/// </summary>
	public int small;

	void FixedUpdate()
		
	{		
	}

	void Start () 
	{
		modevalue = PlayerPrefs.GetInt("modeselection");
	}

	void Update () 
	{
		if (pausegames.pause == true) 
		{
						if (small == 1) {
								// Gathers frame time only while frozen, and is reset to 0 when the
								// freeze ends, so a later freeze starts from zero.
								clock_timer1 += Time.deltaTime;
			

							if (seconds < 2) {
								// RoundToInt gives 0 until the timer passes 0.5 s, because Unity
								// rounds a .5 value to the even number, and then gives 1, so the
								// block below runs about half a second after the hit.
								seconds = Mathf.RoundToInt (clock_timer1 % 60);

								if (seconds > 0.5) {
								
									c1.GetComponent<SpriteRenderer> ().sprite = dd1;
									c2.GetComponent<SpriteRenderer> ().sprite = dd2;
									c3.GetComponent<SpriteRenderer> ().sprite = dd3;
									c4.GetComponent<SpriteRenderer> ().sprite = dd4;
									c5.GetComponent<SpriteRenderer> ().sprite = dd5;
									c6.GetComponent<SpriteRenderer> ().sprite = dd6;
									c7.GetComponent<SpriteRenderer> ().sprite = dd7;
									c8.GetComponent<SpriteRenderer> ().sprite = dd8;
									c9.GetComponent<SpriteRenderer> ().sprite = dd9;
									c10.GetComponent<SpriteRenderer> ().sprite = dd10;
									c11.GetComponent<SpriteRenderer> ().sprite = dd11;
									c12.GetComponent<SpriteRenderer> ().sprite = dd12;
									c13.GetComponent<SpriteRenderer> ().sprite = dd13;
									c14.GetComponent<SpriteRenderer> ().sprite = dd14;
									c15.GetComponent<SpriteRenderer> ().sprite = dd15;

									seconds = 0;
									clock_timer1 = 0;
									gameObject.animation.Play ();
									small = 0;

								}
							}
						}
			if (small == 0) {

				gameObject.animation.Play ();
			
				
				// Moves a fixed 0.02 units per frame with no deltaTime scaling, which is 1.2 units
				// per second at 60 frames per second.
				transform.position += new Vector3 (alienSpeed, 0, 0);
			
			
			}
		}
	}

	private void OnTriggerEnter2D (Collider2D col)
	{
		if (pausegames.pause == true) 
		{
			if (col.gameObject.tag == "Terrain") 
			{
				Debug.Log ("hey");
				
			}
			
			
			if (col.gameObject.tag == "Pew") 
			{
				// The hit sound plays only when SoundPref is 0, the value SoundBtn2 stores; the 1
				// stored by SounDBtn mutes it.
				if (PlayerPrefs.GetInt ("SoundPref") == 0) 
				{
					GameObject clone = (GameObject)Instantiate (hitsound [0], transform.position, transform.rotation);
					clone.transform.position = transform.position;

					if (PlayerPrefs.GetInt ("SoundPref") == 0) 
					{
						clone.audio.Play ();
					}
				}
				
				// Incremented before the checks, so the first Pew hit gives 1 and the second gives
				// 2.
				counter++;
				inverse = 1;
				
				
				if (counter == 1) 
				{				
					c1.GetComponent<SpriteRenderer>().sprite = d1;
					c2.GetComponent<SpriteRenderer>().sprite = d2;
					c3.GetComponent<SpriteRenderer>().sprite = d3;
					c4.GetComponent<SpriteRenderer>().sprite = d4;
					c5.GetComponent<SpriteRenderer>().sprite = d5;
					c6.GetComponent<SpriteRenderer>().sprite = d6;
					c7.GetComponent<SpriteRenderer>().sprite = d7;
					c8.GetComponent<SpriteRenderer>().sprite = d8;
					c9.GetComponent<SpriteRenderer>().sprite = d9;
					c10.GetComponent<SpriteRenderer>().sprite = d10;
					c11.GetComponent<SpriteRenderer>().sprite = d11;
					c12.GetComponent<SpriteRenderer>().sprite = d12;
					c13.GetComponent<SpriteRenderer>().sprite = d13;
					c14.GetComponent<SpriteRenderer>().sprite = d14;
					c15.GetComponent<SpriteRenderer>().sprite = d15;
					h2.SetActive (true);
					h1.SetActive (false);
					// Hands control to Update's timer, which keeps the enemy still until the dd
					// sprites are applied.
					small = 1;
					gameObject.animation.Stop();
				}
				
				


				else if (counter == 2) 
				{

					AlienController.count ++;
					AlienController.scoress++;
					AlienController.kill ++;
					
					GameObject clone = (GameObject)Instantiate (ammo[0], transform.position, transform.rotation);
					clone.transform.position = transform.position;

					if(PlayerPrefs.GetInt ("SoundPref") == 0)
					{
						clone.audio.Play ();
					}
					// Destroy takes effect at the end of the frame, so the col destroy below still
					// runs.
					Destroy (gameObject);

				}

				// Every Pew that touches this enemy is removed, on either hit.
				Destroy (col.gameObject);
			}
		}
	}
	
}
