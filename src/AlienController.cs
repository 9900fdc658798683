/*
 * Moves an alien to the right each frame and counts bullet hits on it, swapping eight dot sprites
 * and health markers as it takes damage. Update and the trigger act only while pausegames.pause is
 * true, which the trigger's own comment calls the non-paused state. A first or second hit sets che
 * to 1, which halts movement until Update's timer restores the dot sprites and restarts the
 * animation. On the third hit the alien adds to the shared static score counters, spawns ammo[0]
 * and destroys itself. The statics count and kill are also raised by Inverse, and SCORESS displays
 * count.
 */
using UnityEngine;


public class AlienController : MonoBehaviour {
		
		public float alienSpeed = 0.015f; // Speed of the aliens
		private float bulletSpeed = 200f; //bullet Speed
		public GameObject blooodpos;

		public GameObject h1;
		public GameObject h2;
		public GameObject h3;

		//declaration of the variable
		public static int count = 0;
		public static int highscore = 0;
		public static int scoress = 0;
		public static int kill;
		
		//Variable for the clock
		public float seconds ;
		public float minutes ;
		public float clock_timer = 0f;
		public float clock_timer1 = 0f;
		public GameObject[] ammo;
		
		public GameObject[] fires;	

		public GameObject[] bloods;
		public static int a = 0;
		public Vector3 ab;
		
		public static float medium;
		public static float high;
		public static float low;
		public int modevalue;
	int start;
	int end;
	public int che = 0;
	int counter = 0;
	
	//Variables of the Dots
	public GameObject dd1;
	public GameObject d2;
	public GameObject d3;
	public GameObject d4;
	public GameObject d5;
	public GameObject d6;
	public GameObject d7;
	public GameObject d8;

	public Sprite c1;
	public Sprite c2;
	public Sprite c3;
	public Sprite c4;
	public Sprite c5;
	public Sprite c6;
	public Sprite c7;
	public Sprite c8;
	public int small;


	//Variables of the Dots when alien hits the turret
	public Sprite o1;
	public Sprite o2;
	public Sprite o3;
	public Sprite o4;
	public Sprite o5;
	public Sprite o6;
	public Sprite o7;
	public Sprite o8;
	GameObject blood;
	public int stop;
	public static int cameraascheck = 0;
		public static int plays;
		void FixedUpdate () {
		
			
		}//Fixed update closed

	void Start(){ 

			che = 0;
			cameraascheck = 1;
			modevalue = PlayerPrefs.GetInt("modeselection");

		}//Start Closed

		
		// Update is called once per frame
	void Update () {

		 if(pausegames.pause == true){
			//Dots For Hit with the alien
			
			if(che == 1){
			
			clock_timer1 += Time.deltaTime;	
			if(seconds < 10){			
			// clock_timer1 counts time since the hit, and RoundToInt turns it into whole seconds,
			// so the check below passes once it is just over half a second (0.6 rounds to 1, while
			// 0.5 rounds to 0).
			seconds = Mathf.RoundToInt(clock_timer1 % 60);
			if(seconds>0.5)
		{	seconds = 0;
			clock_timer1 = 0;
			gameObject.animation.Play();
			// Puts back the o sprites, the look the dots have while the alien is moving.
			dd1.GetComponent<SpriteRenderer>().sprite = o1;
			d2.GetComponent<SpriteRenderer>().sprite = o2;
			d3.GetComponent<SpriteRenderer>().sprite = o3;
			d4.GetComponent<SpriteRenderer>().sprite = o4;
			d5.GetComponent<SpriteRenderer>().sprite = o5;
			d6.GetComponent<SpriteRenderer>().sprite = o6;
			d7.GetComponent<SpriteRenderer>().sprite = o7;
			d8.GetComponent<SpriteRenderer>().sprite = o8;
			 che = 0;
		}
			}
		 }
		// A nonzero stop freezes the alien whatever che is.
		if(stop == 0){
		if(che == 0)
		{
		// Runs every frame while moving, so the blood splash from the last hit is removed as soon
		// as che returns to 0.
		Destroy(blood);
		gameObject.animation.Play();
		 // Moves alienSpeed units per frame rather than per second, with no deltaTime scaling.
		 transform.position += new Vector3(alienSpeed, 0, 0);
		}
		 }

		}//Pause close
}//Update closed

	void OnTriggerEnter2D(Collider2D col){
	 
 if(pausegames.pause == true){ //Game is non Paused
	
	 // Any trigger contact also removes a leftover blood splash.
	 Destroy(blood);
		
	 if (col.gameObject.tag=="Player")//Player
		{
		Debug.Log("hey");	
		}//Player tag
	 
	 if(col.gameObject.tag=="Terrain") //Terrain
		{	
		 // cameraascheck is set to 1 in Start and cleared here or when the alien dies.
		 cameraascheck = 0;
		}//Terrain
	 
	 if(col.gameObject.tag == "Pew")
		{	

		plays=1; //Bullet Sound
		// counter belongs to this instance, so each alien needs its own three hits.
		counter++;
		GameObject hitSound = (GameObject)Instantiate(bloods[0]);
		// The sprite is cleared, so this copy of bloods[0] only serves to play its audio.
		hitSound.GetComponent<SpriteRenderer>().sprite = null;
		hitSound.transform.position = blooodpos.transform.position;
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		{
			hitSound.audio.Play();
		}
		// Saves count before the kill bonus is added: if count is 6 on the third hit, 6 is saved
		// here and count then becomes 9.
		PlayerPrefs.SetFloat("a", count); //Score
		PlayerPrefs.Save();
		if(counter==1)
		{
			blood = (GameObject)Instantiate(bloods[0], transform.position, transform.rotation);
			blood.transform.position = blooodpos.transform.position;
			dd1.GetComponent<SpriteRenderer>().sprite = c1;
			d2.GetComponent<SpriteRenderer>().sprite = c2;
			d3.GetComponent<SpriteRenderer>().sprite = c3;
			d4.GetComponent<SpriteRenderer>().sprite = c4;
			d5.GetComponent<SpriteRenderer>().sprite = c5;
			d6.GetComponent<SpriteRenderer>().sprite = c6;
			d7.GetComponent<SpriteRenderer>().sprite = c7;
			d8.GetComponent<SpriteRenderer>().sprite = c8;
			// Health markers step h1 to h2 on the first hit and h2 to h3 on the second.
			h1.SetActive(false);
			h2.SetActive(true);
			// che = 1 stops Update from moving the alien until the dots are restored.
			che = 1;
			gameObject.animation.Stop();
			
		}
		if(counter==2)
	{
			blood = (GameObject)Instantiate(bloods[0], transform.position, transform.rotation);
			blood.transform.position = blooodpos.transform.position;
			dd1.GetComponent<SpriteRenderer>().sprite = c1;
			d2.GetComponent<SpriteRenderer>().sprite = c2;
			d3.GetComponent<SpriteRenderer>().sprite = c3;
			d4.GetComponent<SpriteRenderer>().sprite = c4;
			d5.GetComponent<SpriteRenderer>().sprite = c5;
			d6.GetComponent<SpriteRenderer>().sprite = c6;
			d7.GetComponent<SpriteRenderer>().sprite = c7;
			d8.GetComponent<SpriteRenderer>().sprite = c8;
			h2.SetActive(false);
			h3.SetActive(true);
			che = 1;
			gameObject.animation.Stop();

		}
			if(counter==3)
			{
				
			
			count = count + 3;
			scoress = scoress + 3;
			kill = kill+1;
			cameraascheck = 0;
			Destroy(blood);
			GameObject tmpObj = (GameObject)Instantiate(ammo[0],transform.position, transform.rotation);
			tmpObj.transform.position = transform.position;
			if(PlayerPrefs.GetInt("SoundPref") == 0)
			{
				tmpObj.audio.Play();
			}
			
			gameObject.animation.Stop();
			// The alien removes itself after spawning ammo[0] at its position.
			Destroy(gameObject);
			}//If 3 hits
			// The bullet is destroyed on every Pew hit, including the third.
			Destroy(col.gameObject); //Destroy when alien hits with cannon
		}//Pew tag close
	  }//Pause Close
	}//OntriggerEnter2D closed
}//public class closed
