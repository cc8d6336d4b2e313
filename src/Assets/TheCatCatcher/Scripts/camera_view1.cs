using UnityEngine;

public class camera_view1 : MonoBehaviour
{
	public static bool gyro_support;

	void Start()
	{
		// Turn the gyroscope on where the phone has one
		gyro_support = SystemInfo.supportsGyroscope;
		if (gyro_support)
		{
			Input.gyro.enabled = true;
		}
	}
}
