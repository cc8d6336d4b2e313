/*
 * Shows an intro screen on first launch. Start stores the system language and sets the static
 * start_intro flag unless an "intro" preference exists. While the flag is set, Update shows the
 * canvas, freezes game time and fills the texts in that language, with a gyroscope message chosen
 * from camera_view1.gyro_support. button_start restores time, saves the "intro" key, plays the
 * click and hides the canvas.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Zone kinds with fixed numeric values; None is 0, the default for an unassigned field of this
/// type.
/// </summary>
public enum ADCVideoZoneType
{
    None = 0,
    Interstitial = 1,
    V4VC = 2,
}

public class intro : MonoBehaviour
{
    public GameObject maincamera;
    public AudioClip click;
    public static bool start_intro;

    /// <summary>
    /// Holds 1 for Russian and 0 otherwise; the text branches only test for exactly 1.
    /// </summary>
    float language_nomber;

    public GameObject intro_canvas;
    public Text text_welcome;
    public Text text_center;
    public Text text_gyro_support;
    public Text text_start;

    public Image img_support;
    public Sprite support_yes;
    public Sprite support_no;

    void Start()
    {
        // Language selection: Russian if system language is Russian, otherwise English.
        if (Application.systemLanguage == SystemLanguage.Russian)
        {
            language_nomber = 1f;
            PlayerPrefs.SetFloat("language", 1f);
        }
        else
        {
            language_nomber = 0f;
            PlayerPrefs.SetFloat("language", 0f);
        }

        // Show the intro only on first launch
        if (PlayerPrefs.HasKey("intro"))
        {
            start_intro = false; // not showing intro on subsequent launches
        }
        else
        {
            start_intro = true;
        }
    }

    void Update()
    {
        // This runs every frame while the flag is set, so texts and sprite are rewritten until
        // button_start clears it.
        if (start_intro)
        {
            intro_canvas.SetActive(true);
            // Pause the game while the intro is shown
            Time.timeScale = 0f;

            if (PlayerPrefs.HasKey("language"))
            {
                // Re-reads the preference Start always writes, so a later change to it takes
                // effect here.
                language_nomber = PlayerPrefs.GetFloat("language");
            }

            if (language_nomber == 1f)
            {
                text_welcome.text = "Добро пожаловать в игру Pocket Dragon GO!";
                text_center.text = "Твоя задача найти всех драконов, которые прячутся в реальном мире. " +
                                   "Используй камеру твоего смартфона и встроенный радар. Как только ты встретишь дракона, " +
                                   "прицелься камерой и нажми покеболл, чтобы поймать его. Тсс... кажется радар кого-то заметил...";
                text_start.text = "Начать";
            }
            else
            {
                text_welcome.text = "Welcome to the game Pocket Dragon GO!";
                text_center.text = "Your task is to find all the dragons that are hiding in the real world. " +
                                   "Use your smartphone's camera and built-in radar. Once you meet the dragon, aiming camera " +
                                   "and activate Pokeball to catch him. Shh... it seems the radar someone noticed...";
                text_start.text = "Start";
            }

            // The icon and message depend on both flags, e.g. no gyroscope and language 0 gives
            // support_no with the English text.
            if (camera_view1.gyro_support)
            {
                img_support.sprite = support_yes;
                if (language_nomber == 1f)
                {
                    text_gyro_support.text = "На вашем устройстве есть гироскоп! Виртуальная реальность включена";
                }
                else
                {
                    text_gyro_support.text = "Your device have a gyroscope! Virtual reality enabled";
                }
            }
            else
            {
                img_support.sprite = support_no;
                if (language_nomber == 1f)
                {
                    text_gyro_support.text = "На вашем устройстве отсутствует гироскоп, виртуальная реальность будет упрощена";
                }
                else
                {
                    text_gyro_support.text = "There is no gyroscope on your device, virtual reality will be simplified";
                }
            }
        }
    }

    public void button_start()
    {
        // Resume the game when starting
        Time.timeScale = 1f;

        giroscope.timein = 9f;
        // Start only checks that the key exists, so any value makes later launches skip the intro.
        PlayerPrefs.SetFloat("intro", 1f);
        maincamera.GetComponent<AudioSource>().clip = click;
        maincamera.GetComponent<AudioSource>().Play();
        intro_canvas.SetActive(false);
        // Without clearing this, the next Update would reactivate the canvas and freeze time
        // again.
        start_intro = false;
    }
}
