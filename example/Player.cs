// Does Unity's part for src/Timer.cs: its scene, buttons and frames.
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    public static Timer Load(string min, string max, int sound)
    {
        var timer = new GameObject("Timer").AddComponent<Timer>();
        // TimerText is not assigned to the timer; the stub registers every GameObject under its
        // name, so this one can be looked up as "TimerText".
        new GameObject("TimerText").AddComponent<Text>();
        timer.PanelTimer = new GameObject("PanelTimer");
        timer.PanelPLAY = new GameObject("PanelPLAY");
        timer.s_1 = new AudioClip { name = "s_1" };
        timer.s_2 = new AudioClip { name = "s_2" };
        timer.s_3 = new AudioClip { name = "s_3" };
        timer.myAudioSource = new GameObject("AudioSource").AddComponent<AudioSource>();
        timer.InputField_Min = new GameObject("Min");
        timer.InputField_Min.AddComponent<InputField>().text = min;
        timer.InputField_Max = new GameObject("Max");
        timer.InputField_Max.AddComponent<InputField>().text = max;
        timer.dropdown_s = new GameObject("Dropdown").AddComponent<Dropdown>();
        timer.dropdown_s.value = sound;
        timer.InputFieldTime();
        // SendMessage reaches Start by reflection, so Start is called even if it is private.
        timer.SendMessage("Start");
        return timer;
    }

    static void Main(string[] args)
    {
        // The arguments are the minimum text, the maximum text and a sound index; int.Parse throws
        // if the third is not an integer.
        var timer = Load(args[0], args[1], int.Parse(args[2]));
        timer.reload();
        timer.reload_s();
        // Each Update after this counts a fixed half second of simulated time.
        Time.deltaTime = 0.5f;
        while (timer.PanelTimer.activeSelf)
        {
            timer.SendMessage("Update");
            Debug.Log(timer.TimerText.text);
        }
    }
}
