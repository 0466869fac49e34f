/*
 * Loads saved game state, fetches the current time from a remote service and credits idle earnings
 * before opening the main scene. Start restores every saved value with defaults, shows a loading
 * animation and calls StartLoad, which either shows the no-internet panel or starts the GetNewTime
 * coroutine. GetNewTime parses the fetched time and runs HowDayTime to update the daily streak. It
 * then splits the seconds since UIFunctions.OldTime around the remaining ad time, credits each
 * unlocked rug, saves the results and schedules LoadScene. The static day fields are shared with
 * other classes and with the static DailyNotification.
 */
using System.Collections;
using System.Collections.Generic;
using BayatGames.SaveGameFree;
using Lean.Localization;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
using Assets.SimpleAndroidNotifications;

public class LoadScence : MonoBehaviour {

    /// <summary>
    /// Scene object found by name in Start; it is the parent of each spawned loading animation and
    /// of the no-internet panel.
    /// </summary>
    GameObject LoadingBackground;
    GameObject boolpy;
    /// <summary>
    /// Prefab loaded from Resources in Start; each call to Load_boolpy makes a fresh copy of it.
    /// </summary>
    GameObject boolpyPrefab;

    GameObject NoInternet;
    /// <summary>
    /// Local positions for the no-internet panel: x 0 puts it on screen, x -1500 moves it sideways
    /// out of view, and y stays at -410 in both.
    /// </summary>
    Vector2 NoInternetInside = new Vector2(0f, -410f);
    Vector2 NoInternetOutside = new Vector2(-1500f, -410f);

    /// <summary>
    /// Request for the remote time; its text must be exactly 15 characters for the time to be used.
    /// </summary>
    private WWW NetTime;
    private string NetTimeString;
    private string NetTimeStringCut;
    /// <summary>
    /// Current time in seconds, taken from the response; public static so other classes can read
    /// the same value.
    /// </summary>
    public static long NewTime;
    /// <summary>
    /// Day1Line is the end of the current daily window and Day2Line is one day later; a return
    /// between them continues the streak.
    /// </summary>
    private long Day1Line = 0;
    private long Day2Line = 0;
    /// <summary>
    /// Streak value, starting at 0.01 and rising by 0.01 per consecutive day, up to a cap of 0.3.
    /// </summary>
    public static float DayNum;
    /// <summary>
    /// Seconds from NewTime to Day1Line; DailyNotification uses it to time the reminder.
    /// </summary>
    public static float LeftNum;
    public static bool GotDay;

    /// <summary>
    /// Spawns the loading animation under LoadingBackground. The false argument keeps the prefab's
    /// local layout under the new parent. The copy is destroyed after 2 seconds, the same delay
    /// used before LoadScene runs.
    /// </summary>
    private void Load_boolpy()
    {
        boolpy = Instantiate(boolpyPrefab) as GameObject;
        boolpy.transform.SetParent(LoadingBackground.transform, false);
        Destroy(boolpy, 2f);
    }

    /// <summary>
    /// Called when the player retries from the no-internet panel: it replays the animation, hides
    /// the panel and starts the reachability check again.
    /// </summary>
    public void RetryStartLoad()
    {
        Load_boolpy();
        NoInternet.transform.localPosition = NoInternetOutside;
        StartLoad();
    }

    /// <summary>
    /// Coroutine that waits for the time request and applies every offline effect. Any response
    /// whose text is not exactly 15 characters only shows the no-internet panel, so no time is
    /// credited and the scene is not loaded.
    /// </summary>
    IEnumerator GetNewTime()
    {
        NetTime = new WWW("http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1");
        yield return NetTime;
        if (NetTime.text != null && NetTime.text.Length == 15) {
            NetTimeString = NetTime.text;
            // Takes the 10 characters after the first two and parses them as the current time in
            // seconds.
            NetTimeStringCut = NetTimeString.Substring(2, 10);
            NewTime = long.Parse(NetTimeStringCut);

            // HowDayTime needs NewTime to be set first, so it runs before any earnings are
            // credited.
            HowDayTime();

            // TimeD is the number of seconds since the saved OldTime, and AdsTimeD is the
            // remaining ad time truncated to whole seconds.
            long TimeD = NewTime - UIFunctions.OldTime;
            long AdsTimeD = (long)UIFunctions.AdsTime;


            // When the absence covers all the remaining ad time, the time is credited in two
            // passes. The first pass covers AdsTimeD seconds, then the ad state is cleared, then
            // the rest is credited. Example: TimeD 500 and AdsTime 200 gives a 200-second pass and
            // then a 300-second pass.
            if (TimeD >= UIFunctions.AdsTime)
            {
                TimeD -= AdsTimeD;
                // Only unlocked rugs earn. OffLength is set to the number of Timer-length cycles
                // in the interval, for example 200 seconds with Timer 2 gives 100. ProfitGet is
                // called, Magic is saved, and OffLength goes back to 1 for normal play.
                if (Rug1.ShowedCat)
                {
                    Rug1.OffLength = 1 / Rug1.Timer * AdsTimeD;
                    Rug1.ProfitGet();
                    SaveGame.Save<double>("Cat01Magic", Rug1.Magic);
                    Rug1.OffLength = 1;
                }
                if (Rug2.ShowedCat)
                {
                    Rug2.OffLength = 1 / Rug2.Timer * AdsTimeD;
                    Rug2.ProfitGet();
                    SaveGame.Save<double>("Cat02Magic", Rug2.Magic);
                    Rug2.OffLength = 1;
                }
                if (Rug3.ShowedCat)
                {
                    Rug3.OffLength = 1 / Rug3.Timer * AdsTimeD;
                    Rug3.ProfitGet();
                    SaveGame.Save<double>("Cat03Magic", Rug3.Magic);
                    Rug3.OffLength = 1;
                }
                if (Rug4.ShowedCat)
                {
                    Rug4.OffLength = 1 / Rug4.Timer * AdsTimeD;
                    Rug4.ProfitGet();
                    SaveGame.Save<double>("Cat04Magic", Rug4.Magic);
                    Rug4.OffLength = 1;
                }
                if (Rug5.ShowedCat)
                {
                    Rug5.OffLength = 1 / Rug5.Timer * AdsTimeD;
                    Rug5.ProfitGet();
                    SaveGame.Save<double>("Cat05Magic", Rug5.Magic);
                    Rug5.OffLength = 1;
                }
                if (Rug6.ShowedCat)
                {
                    Rug6.OffLength = 1 / Rug6.Timer * AdsTimeD;
                    Rug6.ProfitGet();
                    SaveGame.Save<double>("Cat06Magic", Rug6.Magic);
                    Rug6.OffLength = 1;
                }
                if (Rug7.ShowedCat)
                {
                    Rug7.OffLength = 1 / Rug7.Timer * AdsTimeD;
                    Rug7.ProfitGet();
                    SaveGame.Save<double>("Cat07Magic", Rug7.Magic);
                    Rug7.OffLength = 1;
                }
                if (Rug8.ShowedCat)
                {
                    Rug8.OffLength = 1 / Rug8.Timer * AdsTimeD;
                    Rug8.ProfitGet();
                    SaveGame.Save<double>("Cat08Magic", Rug8.Magic);
                    Rug8.OffLength = 1;
                }
                if (Rug9.ShowedCat)
                {
                    Rug9.OffLength = 1 / Rug9.Timer * AdsTimeD;
                    Rug9.ProfitGet();
                    SaveGame.Save<double>("Cat09Magic", Rug9.Magic);
                    Rug9.OffLength = 1;
                }

                // Clears the ad state and saves it before the second pass, so the remaining time
                // is credited after the ad period has ended.
                UIFunctions.AdsTime = 0;
                UIFunctions.AdsTimesNum = 1;
                UIFunctions.StartAdsTime = false;
                SaveGame.Save<float>("AdsTime", UIFunctions.AdsTime);
                SaveGame.Save<int>("AdsTimesNum", UIFunctions.AdsTimesNum);
                SaveGame.Save<bool>("StartAdsTime", UIFunctions.StartAdsTime);

                // Second pass: the same per-rug crediting, now over the seconds left after the ad
                // time was taken out.
                if (Rug1.ShowedCat)
                {
                    Rug1.OffLength = 1 / Rug1.Timer * TimeD;
                    Rug1.ProfitGet();
                    SaveGame.Save<double>("Cat01Magic", Rug1.Magic);
                    Rug1.OffLength = 1;
                }
                if (Rug2.ShowedCat)
                {
                    Rug2.OffLength = 1 / Rug2.Timer * TimeD;
                    Rug2.ProfitGet();
                    SaveGame.Save<double>("Cat02Magic", Rug2.Magic);
                    Rug2.OffLength = 1;
                }
                if (Rug3.ShowedCat)
                {
                    Rug3.OffLength = 1 / Rug3.Timer * TimeD;
                    Rug3.ProfitGet();
                    SaveGame.Save<double>("Cat03Magic", Rug3.Magic);
                    Rug3.OffLength = 1;
                }
                if (Rug4.ShowedCat)
                {
                    Rug4.OffLength = 1 / Rug4.Timer * TimeD;
                    Rug4.ProfitGet();
                    SaveGame.Save<double>("Cat04Magic", Rug4.Magic);
                    Rug4.OffLength = 1;
                }
                if (Rug5.ShowedCat)
                {
                    Rug5.OffLength = 1 / Rug5.Timer * TimeD;
                    Rug5.ProfitGet();
                    SaveGame.Save<double>("Cat05Magic", Rug5.Magic);
                    Rug5.OffLength = 1;
                }
                if (Rug6.ShowedCat)
                {
                    Rug6.OffLength = 1 / Rug6.Timer * TimeD;
                    Rug6.ProfitGet();
                    SaveGame.Save<double>("Cat06Magic", Rug6.Magic);
                    Rug6.OffLength = 1;
                }
                if (Rug7.ShowedCat)
                {
                    Rug7.OffLength = 1 / Rug7.Timer * TimeD;
                    Rug7.ProfitGet();
                    SaveGame.Save<double>("Cat07Magic", Rug7.Magic);
                    Rug7.OffLength = 1;
                }
                if (Rug8.ShowedCat)
                {
                    Rug8.OffLength = 1 / Rug8.Timer * TimeD;
                    Rug8.ProfitGet();
                    SaveGame.Save<double>("Cat08Magic", Rug8.Magic);
                    Rug8.OffLength = 1;
                }
                if (Rug9.ShowedCat)
                {
                    Rug9.OffLength = 1 / Rug9.Timer * TimeD;
                    Rug9.ProfitGet();
                    SaveGame.Save<double>("Cat09Magic", Rug9.Magic);
                    Rug9.OffLength = 1;
                }

                // Waits 2 seconds so the loading animation plays out before the scene changes.
                Invoke("LoadScene", 2f);
            }
            else
            {
                // The whole absence falls inside the ad period, so it is taken from the remaining
                // ad time. Example: AdsTime 600 and TimeD 200 leaves 400. Then the full TimeD is
                // credited in one pass.
                UIFunctions.AdsTime -= TimeD;
                SaveGame.Save<float>("AdsTime", UIFunctions.AdsTime);

                if (Rug1.ShowedCat)
                {
                    Rug1.OffLength = 1 / Rug1.Timer * TimeD;
                    Rug1.ProfitGet();
                    SaveGame.Save<double>("Cat01Magic", Rug1.Magic);
                    Rug1.OffLength = 1;
                }
                if (Rug2.ShowedCat)
                {
                    Rug2.OffLength = 1 / Rug2.Timer * TimeD;
                    Rug2.ProfitGet();
                    SaveGame.Save<double>("Cat02Magic", Rug2.Magic);
                    Rug2.OffLength = 1;
                }
                if (Rug3.ShowedCat)
                {
                    Rug3.OffLength = 1 / Rug3.Timer * TimeD;
                    Rug3.ProfitGet();
                    SaveGame.Save<double>("Cat03Magic", Rug3.Magic);
                    Rug3.OffLength = 1;
                }
                if (Rug4.ShowedCat)
                {
                    Rug4.OffLength = 1 / Rug4.Timer * TimeD;
                    Rug4.ProfitGet();
                    SaveGame.Save<double>("Cat04Magic", Rug4.Magic);
                    Rug4.OffLength = 1;
                }
                if (Rug5.ShowedCat)
                {
                    Rug5.OffLength = 1 / Rug5.Timer * TimeD;
                    Rug5.ProfitGet();
                    SaveGame.Save<double>("Cat05Magic", Rug5.Magic);
                    Rug5.OffLength = 1;
                }
                if (Rug6.ShowedCat)
                {
                    Rug6.OffLength = 1 / Rug6.Timer * TimeD;
                    Rug6.ProfitGet();
                    SaveGame.Save<double>("Cat06Magic", Rug6.Magic);
                    Rug6.OffLength = 1;
                }
                if (Rug7.ShowedCat)
                {
                    Rug7.OffLength = 1 / Rug7.Timer * TimeD;
                    Rug7.ProfitGet();
                    SaveGame.Save<double>("Cat07Magic", Rug7.Magic);
                    Rug7.OffLength = 1;
                }
                if (Rug8.ShowedCat)
                {
                    Rug8.OffLength = 1 / Rug8.Timer * TimeD;
                    Rug8.ProfitGet();
                    SaveGame.Save<double>("Cat08Magic", Rug8.Magic);
                    Rug8.OffLength = 1;
                }
                if (Rug9.ShowedCat)
                {
                    Rug9.OffLength = 1 / Rug9.Timer * TimeD;
                    Rug9.ProfitGet();
                    SaveGame.Save<double>("Cat09Magic", Rug9.Magic);
                    Rug9.OffLength = 1;
                }

                Invoke("LoadScene", 2f);
            }
        }
        else
        {
            // The response could not be used, so the panel slides in and offers RetryStartLoad.
            NoInternet.transform.localPosition = NoInternetInside;
        }
    }

    /// <summary>
    /// Opens the scene at build index 1 and is called only through Invoke.
    /// </summary>
    void LoadScene()
    {
        SceneManager.LoadScene(1);
    }

    /// <summary>
    /// Checks reachability before making the request. When the device is offline the panel is shown
    /// at once and no coroutine starts.
    /// </summary>
    void StartLoad()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NoInternet.transform.localPosition = NoInternetInside;
        }
        else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            StartCoroutine(GetNewTime());
        }


    }

    /// <summary>
    /// Starts a new streak. The next window opens one day (86400 seconds) from now and closes a day
    /// after that. The value returns to 0.01, the claim flag is cleared, everything is saved and a
    /// reminder is scheduled.
    /// </summary>
    void ReSetDay()
    {
        Day1Line = NewTime + 86400;
        Day2Line = Day1Line + 86400;
        DayNum = 0.01f;
        // This is always 86400 here, so the reminder set by DailyNotification fires 82800 seconds
        // from now.
        LeftNum = Day1Line - NewTime;
        GotDay = false;
        SaveGame.Save<long>("Day1Line", Day1Line);
        SaveGame.Save<long>("Day2Line", Day2Line);
        SaveGame.Save<float>("DayNum", DayNum);
        SaveGame.Save<float>("LeftNum", LeftNum);
        SaveGame.Save<bool>("GotDay", GotDay);
        DailyNotification();
    }

    /// <summary>
    /// Schedules a system notification one hour (3600 seconds) before Day1Line, so LeftNum must be
    /// updated before this is called. The text is Chinese when that language is active and English
    /// otherwise.
    /// </summary>
    public static void DailyNotification()
    {
        if (LeanLocalization.CurrentLanguage == "Chinese")
        {
            NotificationManager.SendWithAppIcon(System.TimeSpan.FromSeconds(LeftNum - 3600), "每日积累", "每日积累就要结束了！", new Color(0, 0.6f, 1), NotificationIcon.Message);
        }
        else
        {
            NotificationManager.SendWithAppIcon(System.TimeSpan.FromSeconds(LeftNum - 3600), "Daily accumulation", "Daily accumulation is about to End!", new Color(0, 0.6f, 1), NotificationIcon.Message);
        }
    }

    //Day accumulation
    void HowDayTime()
    {
        // On a first run there are no saved window lines to compare against, so a new streak is
        // started.
        if (UIFunctions.FirstTimeGame1)
        {
            ReSetDay();
        }
        else
        {
            // Both bounds are strict, so a NewTime exactly equal to Day1Line or Day2Line goes to
            // the last branch and only refreshes LeftNum.
            if (NewTime > Day1Line && NewTime < Day2Line)
            {
                // The window is open but this day was never claimed, so the streak is broken and
                // starts again.
                if (!GotDay)
                {
                    ReSetDay();
                }
                else
                {
                    // Once the streak reaches the 0.3 cap, the next claimed day starts it over at
                    // 0.01 instead of going higher.
                    if (DayNum >= 0.3f)
                    {
                        ReSetDay();
                    }
                    else
                    {
                        // Continues the streak. The window moves forward one day and the value
                        // rises by 0.01, for example 0.05 becomes 0.06. The claim flag is cleared,
                        // and the new state is saved and a reminder scheduled, as in ReSetDay.
                        Day1Line = Day2Line;
                        Day2Line = Day1Line + 86400;
                        DayNum += 0.01f;
                        LeftNum = Day1Line - NewTime;
                        GotDay = false;
                        SaveGame.Save<long>("Day1Line", Day1Line);
                        SaveGame.Save<long>("Day2Line", Day2Line);
                        SaveGame.Save<float>("DayNum", DayNum);
                        SaveGame.Save<float>("LeftNum", LeftNum);
                        SaveGame.Save<bool>("GotDay", GotDay);
                        DailyNotification();
                    }
                }
            }
            else if (NewTime > Day2Line)
            {
                // A full day past the window has gone by, so the streak is lost.
                ReSetDay();
            }
            else
            {
                // The window has not opened yet, so only the countdown is refreshed and the streak
                // stays as it is.
                LeftNum = Day1Line - NewTime;
                SaveGame.Save<float>("LeftNum", LeftNum);
            }
        }
    }

    /// <summary>
    /// Every saved value must be restored before StartLoad runs, because GetNewTime and HowDayTime
    /// read these fields as soon as the time arrives.
    /// </summary>
    void Start () {
        LoadingBackground = GameObject.Find("LoadingBackground");
        boolpyPrefab = Resources.Load("Prefabs/boolpy") as GameObject;
        NoInternet = GameObject.Find("LoadingBackground/NoInternet");

        UIHome.FurnitrueProfit = SaveGame.Load<double>("FurnitrueProfit", 1);

        // OldTime is the time offline earnings are measured from. AdsTime is the remaining ad time
        // in seconds, and FirstTimeGame1 makes HowDayTime start a fresh streak.
        UIFunctions.OldTime = SaveGame.Load<long>("OldTime", 1526304283);
        UIFunctions.AdsTime = SaveGame.Load<float>("AdsTime", 0f, false);
        UIFunctions.AdsTimesNum = SaveGame.Load<int>("AdsTimesNum", 1);
        UIFunctions.FirstTimeGame1 = SaveGame.Load<bool>("FirstTimeGame1", true);

        // Locked state of each of the nine rugs; only unlocked rugs take part in the offline
        // crediting.
        Rug1.ShowedCat = SaveGame.Load<bool>("Cat01ShowedCat", false);
        Rug2.ShowedCat = SaveGame.Load<bool>("Cat02ShowedCat", false);
        Rug3.ShowedCat = SaveGame.Load<bool>("Cat03ShowedCat", false);
        Rug4.ShowedCat = SaveGame.Load<bool>("Cat04ShowedCat", false);
        Rug5.ShowedCat = SaveGame.Load<bool>("Cat05ShowedCat", false);
        Rug6.ShowedCat = SaveGame.Load<bool>("Cat06ShowedCat", false);
        Rug7.ShowedCat = SaveGame.Load<bool>("Cat07ShowedCat", false);
        Rug8.ShowedCat = SaveGame.Load<bool>("Cat08ShowedCat", false);
        Rug9.ShowedCat = SaveGame.Load<bool>("Cat09ShowedCat", false);

        // Cycle length for each rug; each rug's default is larger than the one before, and
        // OffLength divides the elapsed seconds by this value.
        Rug1.Timer = SaveGame.Load<float>("Cat01Timer", 2);
        Rug2.Timer = SaveGame.Load<float>("Cat02Timer", 8);
        Rug3.Timer = SaveGame.Load<float>("Cat03Timer", 20);
        Rug4.Timer = SaveGame.Load<float>("Cat04Timer", 60);
        Rug5.Timer = SaveGame.Load<float>("Cat05Timer", 180);
        Rug6.Timer = SaveGame.Load<float>("Cat06Timer", 480);
        Rug7.Timer = SaveGame.Load<float>("Cat07Timer", 1500);
        Rug8.Timer = SaveGame.Load<float>("Cat08Timer", 4500);
        Rug9.Timer = SaveGame.Load<float>("Cat09Timer", 12600);

        // Saved Magic totals, which the crediting passes update and save again under the same
        // keys.
        Rug1.Magic = SaveGame.Load<double>("Cat01Magic", 0d, false);
        Rug2.Magic = SaveGame.Load<double>("Cat02Magic", 0d, false);
        Rug3.Magic = SaveGame.Load<double>("Cat03Magic", 0d, false);
        Rug4.Magic = SaveGame.Load<double>("Cat04Magic", 0d, false);
        Rug5.Magic = SaveGame.Load<double>("Cat05Magic", 0d, false);
        Rug6.Magic = SaveGame.Load<double>("Cat06Magic", 0d, false);
        Rug7.Magic = SaveGame.Load<double>("Cat07Magic", 0d, false);
        Rug8.Magic = SaveGame.Load<double>("Cat08Magic", 0d, false);
        Rug9.Magic = SaveGame.Load<double>("Cat09Magic", 0d, false);

        // Base profit, level and multiplier for each rug, restored before ProfitGet can be called
        // during crediting.
        Rug1.Profit = SaveGame.Load<double>("Cat01Profit", 1);
        Rug2.Profit = SaveGame.Load<double>("Cat02Profit", 16);
        Rug3.Profit = SaveGame.Load<double>("Cat03Profit", 190);
        Rug4.Profit = SaveGame.Load<double>("Cat04Profit", 22000);
        Rug5.Profit = SaveGame.Load<double>("Cat05Profit", 1000000);
        Rug6.Profit = SaveGame.Load<double>("Cat06Profit", 16000000);
        Rug7.Profit = SaveGame.Load<double>("Cat07Profit", 130000000);
        Rug8.Profit = SaveGame.Load<double>("Cat08Profit", 450000000);
        Rug9.Profit = SaveGame.Load<double>("Cat09Profit", 4000000000);

        Rug1.ProfitLevel = SaveGame.Load<uint>("Cat01ProfitLevel", 1);
        Rug2.ProfitLevel = SaveGame.Load<uint>("Cat02ProfitLevel", 1);
        Rug3.ProfitLevel = SaveGame.Load<uint>("Cat03ProfitLevel", 1);
        Rug4.ProfitLevel = SaveGame.Load<uint>("Cat04ProfitLevel", 1);
        Rug5.ProfitLevel = SaveGame.Load<uint>("Cat05ProfitLevel", 1);
        Rug6.ProfitLevel = SaveGame.Load<uint>("Cat06ProfitLevel", 1);
        Rug7.ProfitLevel = SaveGame.Load<uint>("Cat07ProfitLevel", 1);
        Rug8.ProfitLevel = SaveGame.Load<uint>("Cat08ProfitLevel", 1);
        Rug9.ProfitLevel = SaveGame.Load<uint>("Cat09ProfitLevel", 1);

        Rug1.ProfitTimes = SaveGame.Load<double>("Cat01ProfitTimes", 1);
        Rug2.ProfitTimes = SaveGame.Load<double>("Cat02ProfitTimes", 1);
        Rug3.ProfitTimes = SaveGame.Load<double>("Cat03ProfitTimes", 1);
        Rug4.ProfitTimes = SaveGame.Load<double>("Cat04ProfitTimes", 1);
        Rug5.ProfitTimes = SaveGame.Load<double>("Cat05ProfitTimes", 1);
        Rug6.ProfitTimes = SaveGame.Load<double>("Cat06ProfitTimes", 1);
        Rug7.ProfitTimes = SaveGame.Load<double>("Cat07ProfitTimes", 1);
        Rug8.ProfitTimes = SaveGame.Load<double>("Cat08ProfitTimes", 1);
        Rug9.ProfitTimes = SaveGame.Load<double>("Cat09ProfitTimes", 1);

        // Window lines load as 0 when no save exists; a first run replaces them through ReSetDay.
        Day1Line = SaveGame.Load<long>("Day1Line", 0L, false);
        Day2Line = SaveGame.Load<long>("Day2Line", 0L, false);
        DayNum = SaveGame.Load<float>("DayNum", 0.01f);
        LeftNum = SaveGame.Load<float>("LeftNum", 1);
        GotDay = SaveGame.Load<bool>("GotDay", false);

        // The animation starts before the reachability check, so it shows whether the request goes
        // out or the panel appears.
        Load_boolpy();
        StartLoad();
    }

}
