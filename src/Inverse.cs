using UnityEngine;


/// <summary>
/// Alien that dies in two hits and is worth 2 points. Terrain contacts are ignored, and the trigger
/// has no pause check.
/// </summary>
public class Inverse : MonoBehaviour {
	
	//Declaration of the variable
	public float alienSpeed = 0.02f;
	private float bulletSpeed = 200f;
	public static int highscore=0;
	public static int scoress = 0;
		public GameObject[] ammo;
		public static int a = 0;
		public Vector3 ab;
		
		public GameObject h1;
		public GameObject h2;
		
		public int modevalue;
	//variable of the inverse
	public int inverse;
	int counter = 0;

	//variable of the clock
	public float seconds;
		public float clock_timer1=0f;
	//variable of the Dots
	public Sprite d1;
	public Sprite d2;
	public Sprite d3;
	public Sprite d4;
	public Sprite d5;

	public Sprite dd1;
	public Sprite dd2;
	public Sprite dd3;
	public Sprite dd4;
	public Sprite dd5;

	public GameObject c1;
	public GameObject c2;
	public GameObject c3;
	public GameObject c4;
	public GameObject c5;
	public int small;
	
	void FixedUpdate () {
		
	}//Fixedupdatefunction closed

	void Start(){ 
		modevalue = PlayerPrefs.GetInt("modeselection");

	}//Start Closed
	
	// Update is called once per frame
	void Update () {

		 if(pausegames.pause == true)
		{
		// small is 1 after the first hit and stops movement until the timer passes about half a
		// second.
		if(small == 1){ //inverse small dot is showed over here
				
			clock_timer1 += Time.deltaTime;	
			// When the dots reset, small returns to 0 and the block below moves the alien in that
			// same frame.
			if(seconds < 2){			
			seconds = Mathf.RoundToInt(clock_timer1 % 60);
			if(seconds>0.5)
		{
				c1.GetComponent<SpriteRenderer>().sprite = dd1;
				c2.GetComponent<SpriteRenderer>().sprite = dd2;
				c3.GetComponent<SpriteRenderer>().sprite = dd3;
				c4.GetComponent<SpriteRenderer>().sprite = dd4;
				c5.GetComponent<SpriteRenderer>().sprite = dd5;
				
				
			seconds = 0;
			clock_timer1 = 0;
			gameObject.animation.Play();
			 small = 0;
		}
			}
		}
		if(small == 0){	
		gameObject.animation.Play();
		 transform.position += new Vector3(alienSpeed, 0, 0);
		
		}

		}//Pause close
}//Update closed

	void OnTriggerEnter2D(Collider2D col){
		
		if (col.gameObject.tag=="Player")
		{
			Debug.Log("hey");	
		}//Player
		
		if(col.gameObject.tag=="Terrain"){ }else {
			
		if(col.gameObject.tag == "Pew") {
			counter++;

			inverse=1;
			// This scoress rises by 1 on every hit. It is separate from AlienController.scoress.
			scoress = scoress+1;
			if(counter==1)
			{
			c1.GetComponent<SpriteRenderer>().sprite = d1;
			c2.GetComponent<SpriteRenderer>().sprite = d2;
			c3.GetComponent<SpriteRenderer>().sprite = d3;
			c4.GetComponent<SpriteRenderer>().sprite = d4;
			c5.GetComponent<SpriteRenderer>().sprite = d5;
			h2.SetActive(true);
			h1.SetActive(false);
			small = 1;
			gameObject.animation.Stop();
			}
			else if(counter==2)
		{
			// Adds to AlienController's shared count and kill, so the score display includes these
			// aliens.
			AlienController.count = AlienController.count + 2;
			AlienController.kill = AlienController.kill+1;
			GameObject tmpObj = (GameObject)Instantiate(ammo[0], transform.position, transform.rotation);
			tmpObj.transform.position = transform.position;
			Destroy(gameObject);
			}//else if
			// The bullet is destroyed on both hits.
			Destroy(col.gameObject); //destroy if inverse and pass on
			}//Pew tag close
		}//Terrain else Close
	}//Trigger function closed
}//public class closed
