using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{
    /// <summary>
    /// Seconds left in the current countdown. Update lowers it every frame and reload refills it.
    /// </summary>
    public float TimeTarget;
    public int TimeMax, TimeMin;
    public Text TimerText;
    public GameObject PanelTimer, PanelPLAY;
    private int Event;
    public AudioClip s_1, s_2, s_3;
    private int SoundIndex;
    public AudioSource myAudioSource;
    public GameObject InputField_Min, InputField_Max;
    public Dropdown dropdown_s;
    // Start is called before the first frame update
    void Start()
    {
        TimerText = GameObject.Find("TimerText").GetComponent<Text>();
        reload();
    }
    public void reload()
    {
        // Integer Random.Range excludes its upper bound, so the +1 makes TimeMax reachable; with
        // 20 and 45 the target is a whole number from 20 to 45.
        TimeTarget = Random.Range(TimeMin, TimeMax + 1);
    }
    public void reload_s()
    {
        // The dropdown index picks the clip. An index outside 0 to 2 keeps the previous clip,
        // which still plays.
        SoundIndex = dropdown_s.value;
        if (SoundIndex == 0)
        {
            myAudioSource.clip = s_1;
        }
        if (SoundIndex == 1)
        {
            myAudioSource.clip = s_2;
        }
        if (SoundIndex == 2)
        {
            myAudioSource.clip = s_3;
        }
        myAudioSource.Play();
    }

    public void InputFieldTime()
    {
        Debug.Log("Min" + InputField_Min.GetComponent<InputField>().text);
        Debug.Log("Max" + InputField_Max.GetComponent<InputField>().text);
        // A failed TryParse writes 0 into the field, so the fallback restores a usable bound. The
        // new bounds only apply at the next reload.
        if (!int.TryParse(InputField_Min.GetComponent<InputField>().text, out TimeMin))
        {
            TimeMin = 20;
        }
        if (!int.TryParse(InputField_Max.GetComponent<InputField>().text, out TimeMax))
        {
            TimeMax = 45;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
        TimeTarget -= Time.deltaTime;
        TimerText.text = TimeTarget.ToString("F1");
        // At zero the timer swaps panels and rolls a fresh target, so the next countdown is ready
        // at once.
        if (TimeTarget <= 0)
        {
            TimeTarget = 0;
            PanelPLAY.SetActive(true);
            PanelTimer.SetActive(false);
            reload();
            Handheld.Vibrate();
        }
    }
}
