using UnityEngine;

public class cat_script : MonoBehaviour
{
	public static bool mydeath;

	void Update()
	{
		// Caught: the dragon goes once the catch is over
		if (mydeath && giroscope.cat_active)
		{
			gameObject.SetActive(false);
		}
	}
}
