/*
 * Runs the catch sequence for the spinning ball. Each OnGUI pass checks whether the object tagged
 * "cats" is in view by comparing the angles in giroscope with that object's rotation, then moves
 * the radar point and draws the throw button. Update runs the timers that finish a throw. A press
 * while the target is in view starts a 3.5 s countdown, which is cancelled if the target leaves
 * view. When the countdown ends, cat_script.mydeath is set, a 1.5 s wait follows, one ball is
 * taken from giroscope.poketball and caught_cat is raised. OnGUI then pauses time and draws a
 * result card for the entry stored under "cat_find" until its button is pressed.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Plays its clips through this.gameObject.audio, so the object needs an audio component. The
/// GameObject and texture fields are filled from the Unity inspector.
/// </summary>
public class ball_script : MonoBehaviour {

	public GameObject maincamera;
	/// <summary>
	/// Overwritten on every gyro-supported OnGUI pass with the object tagged "cats", so any value
	/// assigned in the inspector does not last.
	/// </summary>
	public GameObject currect_cat;
	/// <summary>
	/// Visible only while a throw is charging. Start, the out-of-view branch and the end of the
	/// countdown all switch it off.
	/// </summary>
	public GameObject ray_effect;
	/// <summary>
	/// Switched on by OnGUI whenever the tracking branch runs. It is switched off in Start and when
	/// the countdown ends.
	/// </summary>
	public GameObject targetpoint_on_radar;
	/// <summary>
	/// Hidden while a throw charges and while the result card is up. It is shown again by the
	/// out-of-view branch and by the card's continue button.
	/// </summary>
	public GameObject button_menu;
	/// <summary>
	/// Recomputed on every tracking pass of OnGUI. Update cancels a charging throw as soon as this
	/// turns false.
	/// </summary>
	public bool see_on_cat = false;
	/// <summary>
	/// Shared image for the throw button in all three places it is drawn: the error-only button,
	/// the throw button and the out-of-view button.
	/// </summary>
	public Texture2D button_ball;

	/// <summary>
	/// Stretched over the whole screen behind the result card.
	/// </summary>
	public Texture2D background;
	public Texture2D button1;
	/// <summary>
	/// cat01 to cat12 line up one to one with the values 1 to 12 of cat_nomber.
	/// </summary>
	public Texture2D cat01;
	public Texture2D cat02;
	public Texture2D cat03;
	public Texture2D cat04;
	public Texture2D cat05;
	public Texture2D cat06;
	public Texture2D cat07;
	public Texture2D cat08;
	public Texture2D cat09;
	public Texture2D cat10;
	public Texture2D cat11;
	public Texture2D cat12;

	/// <summary>
	/// boost plays when a throw starts; error plays when the button is pressed while no throw is
	/// possible.
	/// </summary>
	public AudioClip boost;
	public AudioClip error;
	/// <summary>
	/// Y spin rate of the ball in degrees per second. It is 30 at rest and in the out-of-view
	/// branch, 350 while charging, and 50 after a catch.
	/// </summary>
	private float spin_speed;
	/// <summary>
	/// Running Y angle that OnGUI grows by spin_speed each pass and applies as the ball's world
	/// rotation. It is never wrapped, so it keeps growing.
	/// </summary>
	private float rotate_y;
	/// <summary>
	/// Countdown in seconds from a press to the catch. It is set to 3.5 by a press and by the
	/// out-of-view branch, and only drops while the press is active and the target is in view.
	/// </summary>
	private float timetodeath;
	/// <summary>
	/// Second countdown of 1.5 s. It only starts after timetodeath reaches zero, once timewait is
	/// set.
	/// </summary>
	private float timetowait;
	/// <summary>
	/// Loaded from PlayerPrefs "language" on each result-card pass. The value 1 selects the Russian
	/// strings; any other value, including the default 0, selects English.
	/// </summary>
	private float language_nomber = 0;
	/// <summary>
	/// Loaded from PlayerPrefs "cat_find" on each result-card pass and compared against 1 to 12 to
	/// choose the card. For any other value only the background and heading are drawn.
	/// </summary>
	private float cat_nomber = 0;
	/// <summary>
	/// Public static, so the value is shared by every instance and visible outside this class.
	/// Start resets it to false.
	/// </summary>
	public static bool button_ball_press = false;
	/// <summary>
	/// Set when timetodeath runs out. It gates the countdown of timetowait and the final catch
	/// step.
	/// </summary>
	private bool timewait = false;
	/// <summary>
	/// Public static; while true OnGUI shows the result card and keeps Time.timeScale at 0. Only
	/// the card's continue button clears it again.
	/// </summary>
	public static bool caught_cat = false;

	/// <summary>
	/// Cooldown in seconds that limits how often Update may stop the audio. It counts down only
	/// while it is zero or above.
	/// </summary>
	private float time_out_nosound = 0.0f;
	/// <summary>
	/// Request to stop the audio, raised on every out-of-view pass and cleared by a press. Update
	/// serves it at most once per cooldown.
	/// </summary>
	private bool time_pause_sound = false;



	/// <summary>
	/// Resets the static flags, because static values survive a scene reload. It also hides the ray
	/// and the radar point, so nothing shows before the first tracking pass.
	/// </summary>
	void Start () {
		// Subscribes only when an interstitial instance exists; otherwise the handler is never
		// attached.
		AdmobVNTIS_Interstitial ad = AdmobVNTIS_Interstitial._get();
		if (ad != null){
			ad.OnAdOpened += callThisMethodWhenAdOpened;
		}
		spin_speed = 30;
		time_out_nosound = 0.0f;
		button_ball_press = false;
		caught_cat = false;
		ray_effect.active = false;
		targetpoint_on_radar.SetActive(false);
	
	}


	/// <summary>
	/// Advances the throw timers and the audio-stop cooldown. Because OnGUI sets Time.timeScale to
	/// 0 while the card is up, Time.deltaTime is zero then and every timer here freezes.
	/// </summary>
	void Update () {

		// The guard lets the value settle just below zero instead of falling without limit, so a
		// later request is served on the next frame.
		if (time_out_nosound >= 0) {
			time_out_nosound -= Time.deltaTime;
				}

		// Worked example: with the cooldown at 0, the first frame drops it below 0.1, so the audio
		// stops and the value becomes about 1.98. The next stop can only come about 1.88 s later.
		// While the target stays out of view, audio is therefore cut roughly every 1.9 s.
		if (time_pause_sound == true && time_out_nosound <= 0.1f) {
			time_out_nosound += 2;
			this.gameObject.audio.Stop ();
			time_pause_sound = false;
		}
	
		// The countdown only runs while the target stays in view. Looking away clears the press at
		// once, and the final catch check then fails.
		if (button_ball_press == true) {
			if (see_on_cat == true) {
						timetodeath -= Time.deltaTime;
			}
			else{
						button_ball_press =  false;
			}
				
		}
		
		// timewait starts this second countdown only after the first has finished.
		if (timewait == true) {
					timetowait -= Time.deltaTime;
				}
	
		//возращает шар если время закончилось
		if (timetodeath <= 0 && button_ball_press == true) {

					// Sets a static flag on cat_script and removes the visual effects. This block
					// keeps running on every frame of the wait, so these lines repeat until the
					// catch completes.
					cat_script.mydeath = true;
					targetpoint_on_radar.SetActive(false);
					ray_effect.active = false;
					timewait = true;
				}
		
		//возращает время после остановки
		if (timetodeath <= 0 && timetowait <= 0 && button_ball_press == true && timewait == true) {
					
					// Reached about 5 s after a press: 3.5 s plus 1.5 s. Setting
					// giroscope.cat_active switches OnGUI away from tracking, and caught_cat
					// brings up the result card on the next pass.
					giroscope.poketball -= 1;
					giroscope.cat_active = true;
					spin_speed = 50;
					// Resets the ball's local rotation. OnGUI no longer writes the rotation once
					// cat_active is true.
					transform.localRotation = Quaternion.Euler (0,0,0);
					button_ball_press = false;
					timewait = false;
					caught_cat = true;
				}
	}



	/// <summary>
	/// OnGUI runs once per GUI event, so a frame can run this body more than once. It has two modes
	/// chosen by giroscope.cat_active. In the first, only an error button is drawn, and only while
	/// no menu, card or intro is active. In the second, the target is tracked and a throw can
	/// start. The result card is drawn on top whenever caught_cat is true.
	/// </summary>
	void OnGUI () {
		// кнопка метания покембола
		if (giroscope.cat_active == true) {

			//вывод на экран если котик не найден
			if (giroscope.cat_active == true && giroscope.menu_collection == false && caught_cat == false && intro.start_intro == false) {
					// The button is centred and square with side Screen.width / 7, using integer
					// division. For a 720 px wide screen that is 102 px, at x = 360 - 51 = 309 and
					// y = height - 144.
					if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 7 / 2, Screen.height - Screen.width / 5, Screen.width / 7, Screen.width / 7), button_ball, string.Empty)) {
							this.gameObject.audio.clip = error;
							this.gameObject.audio.Play ();	
					}
			}
		} else {
				//получение ротации котика
				if (camera_view1.gyro_support == true) {

						// Looks up the target afresh on every pass by the "cats" tag. The tag must
						// be on exactly the object that should be tracked.
						currect_cat = GameObject.FindGameObjectWithTag ("cats");
						// Unity reports eulerAngles in the range 0 to 360. The test below compares
						// these raw values with giroscope.rotX and giroscope.rotY.
						Vector3 currect_cat_rot = currect_cat.transform.rotation.eulerAngles;
						float catx = currect_cat_rot.x;
						float caty = currect_cat_rot.y;
						//определение видимости котика
						if (giroscope.rotY <= caty + 8 && giroscope.rotY >= caty - 8 && giroscope.rotX <= catx + 25 && giroscope.rotX >= catx + 3 && catx <= 60) {	
								// Worked example: with a target at x 20 and y 100, the target
								// counts as seen when rotY is 92 to 108 and rotX is 23 to 45. A
								// target pitched above 60 degrees is never seen.
								see_on_cat = true; 	} 
						else { 	see_on_cat = false; 	}
			
						//движение точки на радаре
						targetpoint_on_radar.SetActive (true);
						// The radar point turns by the negative yaw difference. With rotY 110 and
						// caty 100, it is rotated to -10 degrees around Y.
						targetpoint_on_radar.transform.localRotation = Quaternion.Euler (90, (giroscope.rotY - caty) * -1, 0);

				} else {
							// Without gyro support the target always counts as in view, and the
							// radar point stays fixed straight ahead.
							see_on_cat = true;
							//движение точки на радаре
							targetpoint_on_radar.SetActive (true);
							targetpoint_on_radar.transform.localRotation = Quaternion.Euler (90, 0, 0);
				}

				//вращение шара
				rotate_y += spin_speed * Time.deltaTime;
				// Spin is applied only while tracking, so the ball stops turning once cat_active
				// becomes true.
				transform.rotation = Quaternion.Euler (0, rotate_y, 0);

				//проверка нажатия кнопки на взаимодействия с котиком
				if (button_ball_press == false) {
						// The throw button works only when the target is seen and the collection
						// menu is closed. Every other case falls to the else branch, which resets
						// the timers.
						if (see_on_cat == true && giroscope.menu_collection == false) {
								// Starting a throw hides the menu, shows the ray, speeds up the
								// spin and arms both timers. Update does the rest.
								if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 7 / 2, Screen.height - Screen.width / 5, Screen.width / 7, Screen.width / 7), button_ball, string.Empty)) {
										button_menu.SetActive (false);
										ray_effect.active = true;
										// Stores the ball count as it is before Update takes one
										// away on a successful catch.
										PlayerPrefs.SetFloat ("poketballs", giroscope.poketball);
										spin_speed = 350;
										timetodeath = 3.5f;
										timetowait = 1.5f;
										button_ball_press = true;
										// Clearing the stop request keeps the boost clip from
										// being cut by Update while the target stays in view.
										time_pause_sound = false;
										this.gameObject.audio.clip = boost;
										this.gameObject.audio.Play ();
								}
						} else {
				
								// Runs on every pass while no throw is possible. It re-arms both
								// timers at 3.5 and 1.5, so a later throw always starts from full
								// time. It also keeps asking Update to stop the audio.
								button_menu.SetActive (true);
								ray_effect.active = false;
								spin_speed = 30;
								timetodeath = 3.5f;
								timetowait = 1.5f;
								time_pause_sound = true;
								// This button only gives error feedback; it never starts a throw.
								if (GUI.Button (new Rect (Screen.width / 2 - Screen.width / 7 / 2, Screen.height - Screen.width / 5, Screen.width / 7, Screen.width / 7), button_ball, string.Empty)) {
										this.gameObject.audio.clip = error;
										this.gameObject.audio.Play ();
								}
						}

				}
		}
			
		// Drawn on every OnGUI pass while caught_cat is true. Setting Time.timeScale to 0 freezes
		// Update's timers until the continue button restores it to 1.
		if (caught_cat == true) {
			Time.timeScale = 0;
			button_menu.SetActive(false);
			// These settings change the shared GUI.skin label style. They stay in effect for later
			// labels until changed, which is why each text block resets size and colour.
			GUI.skin.label.alignment = TextAnchor.UpperCenter;
			GUI.skin.label.fontSize = Screen.width/12;
			GUI.skin.label.normal.textColor = Color.white;
			
			// Both values are read again on every pass; without a saved key, the last value loaded
			// is kept.
			if(PlayerPrefs.HasKey("language")){
				language_nomber = PlayerPrefs.GetFloat("language");
			}
			if(PlayerPrefs.HasKey("cat_find")){
				cat_nomber = PlayerPrefs.GetFloat("cat_find");
			}
			
			GUI.DrawTexture(new Rect (0, 0, Screen.width , Screen.height), background);
			// The heading uses font size Screen.width / 12 in a centred box half the screen wide.
			if (language_nomber == 1) {
				GUI.Label (new Rect (Screen.width / 2 - Screen.width / 2 / 2, Screen.height / 15, Screen.width / 2, Screen.height / 15), "Вы поймали");
			} else {
				GUI.Label (new Rect (Screen.width / 2 - Screen.width / 2 / 2, Screen.height / 15, Screen.width / 2, Screen.height / 15), "You found");
			}
			GUI.skin.label.normal.textColor = Color.white;
			
			// Entry 1. Each of the 12 blocks has the same layout and differs only in texture,
			// texts and PlayerPrefs key. For a 720 by 1280 screen the picture is 360 px square at
			// (180, 213), and the name sits near y 656.
			if (cat_nomber == 1) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat01);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Огненный дракон");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Fire Dragon");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Огромный дракон, который умеет дышать огнем на своих врагов.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "A huge dragon who knows how to breathe fire on his enemies.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				// The status line depends only on whether the key exists. The key is written by
				// the continue button below, so the first catch shows "added" and later catches
				// show "already in the collection".
				if (PlayerPrefs.HasKey("cat_save_01")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				// The continue button is half the screen wide and square, placed at y =
				// Screen.height / 1.2. It is the only way out of the card.
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					// Stores 1 under this entry's key; only the key's presence is ever checked
					// here.
					PlayerPrefs.SetFloat ("cat_save_01", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					// Clears giroscope.nashel, then calls the interstitial class's immediate show
					// method after the card state is cleared.
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 2: same card using cat02 and key cat_save_02.
			if (cat_nomber == 2) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat02);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Крылатый дракон");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Winged Dragon");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Древний дракон с большими сказочными крыльями. Он творит чудеса взмахом своих крыльев.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Ancient dragon with large fairy wings. He works miracles with a wave of his wings.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_02")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_02", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 3: same card using cat03 and key cat_save_03.
			if (cat_nomber == 3) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat03);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Водный змей");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Water Snake");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Эти огромные змеи, похожие на драконов, живут глубоко в океане. Мало кто остается в живых после встречи с ними.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "These huge snakes, similar on dragons, live deep in the ocean. Few people remain alive after meeting with them.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_03")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_03", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 4: same card using cat04 and key cat_save_04.
			if (cat_nomber == 4) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat04);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Древний дракон");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Ancient Dragon");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Очень старый дракон. За многие сотни лет его шкура покрылась непробиваемой броней.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Very old dragon. For many hundreds of years his skin was covered with impenetrable armor.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_04")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_04", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 5: same card using cat05 and key cat_save_05.
			if (cat_nomber == 5) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat05);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Острокрылая");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Razorscale");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Стремительный дракон, с острыми как бритва крыльями.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Rapid dragon, with razor-sharp wings.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_05")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_05", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 6: same card using cat06 and key cat_save_06.
			if (cat_nomber == 6) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat06);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Дракон-Демон");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Demon-Dragon");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Чудовищный дракон из паралельного мира.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "A monstrous dragon from the parallel world.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_06")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_06", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 7: same card using cat07 and key cat_save_07.
			if (cat_nomber == 7) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat07);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Ледяной дракон");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Ice Dragon");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Ледяной дракон живет высоко в заснеженных горах. Замораживает врагов своим ледяным дыханием.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "The ice dragon lives high in the snow-capped mountains. Freezes enemies with their cold breath.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_07")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_07", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 8: same card using cat08 and key cat_save_08.
			if (cat_nomber == 8) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat08);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Левиафан");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Leviathan");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Огромное морское чудовище, родсвенник дракона. Обитает глубоко в океане.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "A huge sea monster, a relative of the dragon. Inhabits deep in the ocean.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_08")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_08", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 9: same card using cat09 and key cat_save_09.
			if (cat_nomber == 9) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat09);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Радужный дракон");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Rainbow Dragon");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Радужный дракон предвестник хороших событий.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Rainbow dragon is a harbinger of good events.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_09")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_09", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 10: same card using cat10 and key cat_save_10.
			if (cat_nomber == 10) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat10);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Серебрянный дракон");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Silver Dragon");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Маленький и шустрый дракончик, покрытый серебристой чешуей. Говорят он может превращать предметы в серебро одним прикосновением.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "A small and speedy dragon, covered with silver scales. They say he can turn objects into silver by one touch.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_10")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_10", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 11: same card using cat11 and key cat_save_11.
			if (cat_nomber == 11) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat11);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Маназмей");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Mana Wyrm");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Завораживающий змей из паралельного мира. Летает в небе и питается таинственной субстанцией - маной.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "A enchanting snake from the parallel world. Flyes in the sky and feeds on a mysterious substance - mana.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_11")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_11", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
			// Entry 12, the last block. The checks are separate ifs on exact float values, so a
			// non-whole value or one outside 1 to 12 matches none of them and no continue button
			// appears.
			if (cat_nomber == 12) {
				GUI.DrawTexture (new Rect (Screen.width / 4, Screen.height / 6, Screen.width / 2, Screen.width / 2), cat12);
				GUI.skin.label.fontSize = Screen.width/15;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Темный дракон");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.5f / 2, Screen.height/1.95f, Screen.width/1.5f, Screen.height / 18), "Dark Dragon");
				}
				GUI.skin.label.fontSize = Screen.width/23;
				if (language_nomber == 1) {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "Крупный дракон темнее ночи. Стремительно и незаметно настигает свою жертву и расправляется с ней.");
				} else {
					GUI.Label (new Rect (Screen.width /2 - Screen.width/1.1f / 2, Screen.height/1.7f, Screen.width/1.1f, Screen.width /1.3f ), "The big dragon is darker than night. Rapidly and imperceptibly overtakes his victim and destroy her.");
				}
				GUI.skin.label.fontSize = Screen.width/20 ;
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_12")) {
					if (language_nomber == 1) {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Уже есть в коллекции");
					} else {
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "It is already in the collection");
					}
				} else {
					if(language_nomber == 1){
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Добавлен в коллекцию");
					}else{
						GUI.Label (new Rect (Screen.width /2 - Screen.width/1.3f / 2, Screen.height/1.25f, Screen.width/1.3f, Screen.height / 25), "Add to the collection");
					}
				}
				if (GUI.Button (new Rect (Screen.width / 4, Screen.height/1.20f, Screen.width/2, Screen.width/2), button1, string.Empty)) {
					PlayerPrefs.SetFloat ("cat_save_12", 1);
					caught_cat = false;
					Time.timeScale = 1;
					button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				}
			}
			
}
}


	/// <summary>
	/// Attached in Start to the interstitial's OnAdOpened event. Its body is empty, so an ad
	/// opening changes nothing in this class.
	/// </summary>
	private void callThisMethodWhenAdOpened()
	{
	}



}
