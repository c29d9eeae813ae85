/*
 * Keeps game progress and settings in static fields and moves them to and from Unity's
 * PlayerPrefs. Start resets the per-session values and then calls getScores. getScores loads every
 * stored value when a save exists. On first run it writes the current values out as the initial
 * save. The static constructor supplies defaults before any field is first used, and since all
 * fields are static, every instance shares one set of values.
 */
using UnityEngine;

[System.Serializable]
public partial class SaveLoadScr : MonoBehaviour
{
    /// <summary>
    /// Each field is static, so a write from anywhere is seen by every reader; PlayerPrefs keys
    /// below match the field names except for TotalStars.
    /// </summary>
    public static int CurrentLevel;
    public static int CurrentWorld;
    public static int Lives;
    public static int CharSelect;
    public static int LevelsUnlocked;
    public static int Score;
    public static int WaLaStr;
    public static int WaLbStr;
    public static int WaLcStr;
    public static int WaLdStr;
    public static int WaLeStr;
    public static int WaLfStr;
    public static int WbLaStr;
    public static int WbLbStr;
    public static int WbLcStr;
    public static int WbLdStr;
    public static int WbLeStr;
    public static int WbLfStr;
    public static int WcLaStr;
    public static int WcLbStr;
    public static int WcLcStr;
    public static int WcLdStr;
    public static int WcLeStr;
    public static int WcLfStr;
    public static int WdLaStr;
    public static int WdLbStr;
    public static int WdLcStr;
    public static int WdLdStr;
    public static int WdLeStr;
    public static int WdLfStr;
    public static int TrfA;
    public static int TrfB;
    public static int TrfC;
    public static int TrfD;
    public static int TrfE;
    public static int TrfF;
    public static int TrfG;
    public static int TrfH;
    public static int TrfI;
    public static int TrfJ;
    public static int EnemiesSmacked;
    public static int TotalStars;
    public static float GlobalVolume;

    /// <summary>
    /// Runs once before the class is first used, so lives start at 3, character and unlocked levels
    /// at 1 and volume at 1 rather than 0.
    /// </summary>
    static SaveLoadScr()
    {
        CurrentLevel = 4;
        CurrentWorld = 1;
        Lives = 3;
        CharSelect = 1;
        GlobalVolume = 1;
        LevelsUnlocked = 1;
    }
    
    /// <summary>
    /// Runs each time the component starts, so every scene holding it puts CurrentLevel back to 4,
    /// CurrentWorld to 1 and Score to 0. getScores must follow the resets because it may overwrite
    /// GlobalVolume from the save.
    /// </summary>
    public virtual void Start()
    {
        Score = 0;
        CurrentWorld = 1;
        GlobalVolume = 1;
        CurrentLevel = 4;
        getScores();
    }
    
    public virtual void getScores()
    {
        // Only this key decides whether a save exists; any other key missing at load time comes
        // back from GetInt as 0.
        if (PlayerPrefs.HasKey("LevelsUnlocked"))
        {
            LevelsUnlocked = PlayerPrefs.GetInt("LevelsUnlocked");
            // Volume is kept as an int in the save, so the loaded value is always a whole number;
            // a stored 1 loads as 1.0.
            GlobalVolume = PlayerPrefs.GetInt("GlobalVolume");
            WaLaStr = PlayerPrefs.GetInt("WaLaStr");
            WaLbStr = PlayerPrefs.GetInt("WaLbStr");
            WaLcStr = PlayerPrefs.GetInt("WaLcStr");
            WaLdStr = PlayerPrefs.GetInt("WaLdStr");
            WaLeStr = PlayerPrefs.GetInt("WaLeStr");
            WaLfStr = PlayerPrefs.GetInt("WaLfStr");
            WbLaStr = PlayerPrefs.GetInt("WbLaStr");
            WbLbStr = PlayerPrefs.GetInt("WbLbStr");
            WbLcStr = PlayerPrefs.GetInt("WbLcStr");
            WbLdStr = PlayerPrefs.GetInt("WbLdStr");
            WbLeStr = PlayerPrefs.GetInt("WbLeStr");
            WbLfStr = PlayerPrefs.GetInt("WbLfStr");
            WcLaStr = PlayerPrefs.GetInt("WcLaStr");
            WcLbStr = PlayerPrefs.GetInt("WcLbStr");
            WcLcStr = PlayerPrefs.GetInt("WcLcStr");
            WcLdStr = PlayerPrefs.GetInt("WcLdStr");
            WcLeStr = PlayerPrefs.GetInt("WcLeStr");
            WcLfStr = PlayerPrefs.GetInt("WcLfStr");
            WdLaStr = PlayerPrefs.GetInt("WdLaStr");
            WdLbStr = PlayerPrefs.GetInt("WdLbStr");
            WdLcStr = PlayerPrefs.GetInt("WdLcStr");
            WdLdStr = PlayerPrefs.GetInt("WdLdStr");
            WdLeStr = PlayerPrefs.GetInt("WdLeStr");
            WdLfStr = PlayerPrefs.GetInt("WdLfStr");
            TrfA = PlayerPrefs.GetInt("TrfA");
            TrfB = PlayerPrefs.GetInt("TrfB");
            TrfC = PlayerPrefs.GetInt("TrfC");
            TrfD = PlayerPrefs.GetInt("TrfD");
            TrfE = PlayerPrefs.GetInt("TrfE");
            TrfF = PlayerPrefs.GetInt("TrfF");
            TrfG = PlayerPrefs.GetInt("TrfG");
            TrfH = PlayerPrefs.GetInt("TrfH");
            TrfI = PlayerPrefs.GetInt("TrfI");
            TrfJ = PlayerPrefs.GetInt("TrfJ");
            EnemiesSmacked = PlayerPrefs.GetInt("EnemiesSmacked");
            // Uses the key "tosrs" rather than the field's name, so renaming the field must not
            // change this key.
            TotalStars = PlayerPrefs.GetInt("tosrs");
            CharSelect = PlayerPrefs.GetInt("CharSelect");
        }
        else
        {
            // Set to 1 before writing so the first save records one unlocked level and the first
            // character; the other counters are written with whatever the static fields hold,
            // which is 0 unless set earlier.
            CharSelect = 1;
            LevelsUnlocked = 1;
            PlayerPrefs.SetInt("LevelsUnlocked", LevelsUnlocked);
            PlayerPrefs.SetInt("tosrs", TotalStars);
            // The cast truncates toward zero, so 1.0 is stored as 1 and 0.5 would be stored as 0.
            PlayerPrefs.SetInt("GlobalVolume", (int)GlobalVolume);
            PlayerPrefs.SetInt("CharSelect", CharSelect);
            PlayerPrefs.SetInt("WaLaStr", WaLaStr);
            PlayerPrefs.SetInt("WaLbStr", WaLbStr);
            PlayerPrefs.SetInt("WaLcStr", WaLcStr);
            PlayerPrefs.SetInt("WaLdStr", WaLdStr);
            PlayerPrefs.SetInt("WaLeStr", WaLeStr);
            PlayerPrefs.SetInt("WaLfStr", WaLfStr);
            PlayerPrefs.SetInt("WbLaStr", WbLaStr);
            PlayerPrefs.SetInt("WbLbStr", WbLbStr);
            PlayerPrefs.SetInt("WbLcStr", WbLcStr);
            PlayerPrefs.SetInt("WbLdStr", WbLdStr);
            PlayerPrefs.SetInt("WbLeStr", WbLeStr);
            PlayerPrefs.SetInt("WbLfStr", WbLfStr);
            PlayerPrefs.SetInt("WbLaStr", WbLaStr);
            PlayerPrefs.SetInt("WbLbStr", WbLbStr);
            PlayerPrefs.SetInt("WbLcStr", WbLcStr);
            PlayerPrefs.SetInt("WbLdStr", WbLdStr);
            PlayerPrefs.SetInt("WbLeStr", WbLeStr);
            PlayerPrefs.SetInt("WbLfStr", WbLfStr);
            PlayerPrefs.SetInt("WcLaStr", WcLaStr);
            PlayerPrefs.SetInt("WcLbStr", WcLbStr);
            PlayerPrefs.SetInt("WcLcStr", WcLcStr);
            PlayerPrefs.SetInt("WcLdStr", WcLdStr);
            PlayerPrefs.SetInt("WcLeStr", WcLeStr);
            PlayerPrefs.SetInt("WcLfStr", WcLfStr);
            PlayerPrefs.SetInt("WdLaStr", WdLaStr);
            PlayerPrefs.SetInt("WdLbStr", WdLbStr);
            PlayerPrefs.SetInt("WdLcStr", WdLcStr);
            PlayerPrefs.SetInt("WdLdStr", WdLdStr);
            PlayerPrefs.SetInt("WdLeStr", WdLeStr);
            PlayerPrefs.SetInt("WdLfStr", WdLfStr);
            PlayerPrefs.SetInt("TrfA", TrfA);
            PlayerPrefs.SetInt("TrfB", TrfB);
            PlayerPrefs.SetInt("TrfC", TrfC);
            PlayerPrefs.SetInt("TrfD", TrfD);
            PlayerPrefs.SetInt("TrfE", TrfE);
            PlayerPrefs.SetInt("TrfF", TrfF);
            PlayerPrefs.SetInt("TrfG", TrfG);
            PlayerPrefs.SetInt("TrfH", TrfH);
            PlayerPrefs.SetInt("TrfI", TrfI);
            PlayerPrefs.SetInt("TrfJ", TrfJ);
            // Score, Lives, CurrentLevel and CurrentWorld are not in the saved set, so each run
            // they start from the static constructor or Start values.
            PlayerPrefs.SetInt("EnemiesSmacked", EnemiesSmacked);
        }
    }
    
    public virtual void Main()
    {
    }

    
}
