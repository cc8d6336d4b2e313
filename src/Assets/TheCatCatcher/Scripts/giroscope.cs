using UnityEngine;

public class giroscope : MonoBehaviour
{
	public static float poketball;
	public static bool cat_active;
	public static bool menu_collection;
	public static float rotX;
	public static float rotY;
	public static bool nashel;
	public static float timein;

	public GameObject cat;

	void Start()
	{
		// Pokeballs left from the last game
		poketball = 10f;
		if (PlayerPrefs.HasKey("poketballs"))
		{
			poketball = PlayerPrefs.GetFloat("poketballs");
		}

		// Searching: no dragon out yet
		cat_active = true;
		nashel = false;
		timein = 5f;
	}

	void Update()
	{
		// The camera follows the phone
		if (camera_view1.gyro_support)
		{
			transform.rotation = Input.gyro.attitude;
		}
		rotX = transform.rotation.eulerAngles.x;
		rotY = transform.rotation.eulerAngles.y;

		// A dragon appears when the wait runs out, where ball_script lets the player aim at it
		if (cat_active && !nashel)
		{
			timein -= Time.deltaTime;
			if (timein <= 0)
			{
				PlayerPrefs.SetFloat("cat_find", Random.Range(1, 13));
				cat.transform.rotation = Quaternion.Euler(Random.Range(0, 61), Random.Range(0, 360), 0);
				cat.SetActive(true);
				cat_active = false;
				nashel = true;
				timein = 9f;
			}
		}
	}
}
