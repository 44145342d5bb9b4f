using System;
using UnityEngine;

/// <summary>
/// The choices of the indie game and of the large (AAA) project being made, and the release figures
/// that MenuManager pays out. The creation screens' buttons and name fields call the handlers.
/// </summary>
public class CreatGame : MonoBehaviour
{
    public static CreatGame Instance { get; set; }

    public string NameGame;
    /// <summary>
    /// Genre and theme from 1, 0 while not chosen. Lang is 1 for C# and 2 for Java. Plat1, Plat2 and
    /// Plat3 are 1 when PC, mobile or console is chosen.
    /// </summary>
    public int Shanar;
    public int Tematika;
    public int Lang;
    public int Plat1;
    public int Plat2;
    public int Plat3;
    public int Limit;

    public string NameGameAAA;
    public int ShanarAAA;
    public int TematikaAAA;
    public int Plat1AAA;
    public int Plat2AAA;
    public int Plat3AAA;

    public int priseGame;
    public int SredMark;
    public int kolDowln;
    public int MoneyDoln;
    public int FanOnDowln;
    public int Time1;
    public int Time2;
    public int Time3;
    public string[] Games;

    void Awake()
    {
        Instance = this;
    }

    public void PressNameGame(string NameG)
    {
        NameGame = NameG;
    }

    public void SelectShanar(int ShanarS)
    {
        Shanar = ShanarS;
    }

    public void SelectTematika(int TematikaS)
    {
        Tematika = TematikaS;
    }

    public void SelectLang(int LangS)
    {
        if (LangS == 1 && Int32.Parse(MenuManager.Instance.ChekSience[0]) < 22)
            MenuManager.Instance.NoSharp();
        else if (LangS == 2 && Int32.Parse(MenuManager.Instance.ChekSience[1]) < 35)
            MenuManager.Instance.NoJava();
        else
            Lang = LangS;
    }

    /// <summary>
    /// PC costs 1500, mobile 3000 and console 6000.
    /// </summary>
    public void SelectPlat(int Plat)
    {
        TogglePlat(Plat, ref Plat1, ref Plat2, ref Plat3);
        priseGame = 1500 * Plat1 + 3000 * Plat2 + 6000 * Plat3;
    }

    public void PressNameGameAAA(string NameG)
    {
        NameGameAAA = NameG;
    }

    public void SelectShanarAAA(int ShanarS)
    {
        ShanarAAA = ShanarS;
    }

    public void SelectTematikaAAA(int TematikaS)
    {
        TematikaAAA = TematikaS;
    }

    public void SelectPlatAAA(int Plat)
    {
        TogglePlat(Plat, ref Plat1AAA, ref Plat2AAA, ref Plat3AAA);
    }

    /// <summary>
    /// Each press turns platform 1 (PC), 2 (mobile) or 3 (console) on or off. Mobile needs the
    /// Google Play licence, Unity at 45 and a phone; console needs the console and Unity at 100.
    /// Otherwise the message that names the condition is shown.
    /// </summary>
    void TogglePlat(int Plat, ref int PC, ref int Mobile, ref int Console)
    {
        string[] ChekTex = MenuManager.Instance.ChekTex;
        int Unity = Int32.Parse(MenuManager.Instance.ChekSience[2]);
        if (Plat == 1)
            PC = 1 - PC;
        else if (Plat == 2 && (ChekTex[12] != "1" || Unity < 45 || (ChekTex[5] != "1" && ChekTex[6] != "1" && ChekTex[7] != "1")))
            MenuManager.Instance.NoMobile();
        else if (Plat == 2)
            Mobile = 1 - Mobile;
        else if (Plat == 3 && (ChekTex[8] != "1" || Unity < 100))
            MenuManager.Instance.NoConsole();
        else if (Plat == 3)
            Console = 1 - Console;
    }

    /// <summary>
    /// Called by GamesCreated once the cost is paid. The score is 2 + (language level + Unity level) / 25
    /// + the best computer owned (1..5) + 2 in the popular genre, at most 10; each download pays 4.
    /// The release is archived, mirrored into SettingGame[6..13] and saved.
    /// </summary>
    public void GameCreatedS()
    {
        int Computer = 0;
        for (int i = 0; i < 5; i++)
        {
            if (MenuManager.Instance.ChekTex[i] == "1")
                Computer = i + 1;
        }
        SredMark = Math.Min(10, 2 + (Int32.Parse(MenuManager.Instance.ChekSience[Lang - 1]) + Int32.Parse(MenuManager.Instance.ChekSience[2])) / 25
            + Computer + (Shanar - 1 == LootPlayer.Instance.PlayerStats[10] ? 2 : 0));
        kolDowln = Downloads(SredMark, 60 * (Plat1 + 2 * Plat2 + 4 * Plat3), Shanar, Tematika);
        MoneyDoln = kolDowln * 4;
        FanOnDowln = 11 - SredMark;
        Time1 = kolDowln * 60 / 100;
        Time2 = kolDowln * 22 / 100;
        Time3 = kolDowln - Time1 - Time2;

        LootPlayer.Instance.GamesPalyers += NameGame + "~" + SredMark + "~" + priseGame + "~" + Shanar + "~" + Tematika + "~" + kolDowln + "~" + FanOnDowln + "~" + MoneyDoln + "%";
        LootPlayer.Instance.PlayerStats[9]++;
        Games = LootPlayer.Instance.GamesPalyers.Split('%');

        LootPlayer.Instance.SettingGame[6] = Time1;
        LootPlayer.Instance.SettingGame[7] = Time2;
        LootPlayer.Instance.SettingGame[8] = Time3;
        LootPlayer.Instance.SettingGame[9] = kolDowln;
        LootPlayer.Instance.SettingGame[10] = MoneyDoln;
        LootPlayer.Instance.SettingGame[11] = Shanar;
        LootPlayer.Instance.SettingGame[12] = Tematika;
        LootPlayer.Instance.SettingGame[13] = FanOnDowln;
        LootPlayer.Instance.SaveLocal();
    }

    /// <summary>
    /// Downloads are score² × perScore + fans / 10, and a fan comes with every 11 - score downloads.
    /// The same genre and theme as the previous game in the archive loses 80%.
    /// </summary>
    int Downloads(int Score, int perScore, int ShanarD, int TematikaD)
    {
        int Dowln = Score * Score * perScore + LootPlayer.Instance.PlayerStats[3] / 10;
        string[] Archive = LootPlayer.Instance.GamesPalyers.Split('%');
        if (Archive.Length > 1)
        {
            string[] Previous = Archive[Archive.Length - 2].Split('~');
            if (Previous[3] == ShanarD.ToString() && Previous[4] == TematikaD.ToString())
            {
                Dowln /= 5;
                MenuManager.Instance.PovtorCreatWait();
            }
        }
        return Dowln;
    }

    public void ClearCreat()
    {
        NameGame = string.Empty;
        Shanar = 0;
        Tematika = 0;
        Lang = 0;
        Plat1 = 0;
        Plat2 = 0;
        Plat3 = 0;
        priseGame = 0;
    }

    /// <summary>
    /// Called by CreatAAAProject once each zone has staff. The score is 1 + the skills of the staff
    /// working in each zone (graphics, gameplay, story) / 250, at most 10; downloads use 600 per score²
    /// and platform weight, each pays 20, and the cost is the payroll of the 600-second release.
    /// </summary>
    public void AAAgamesCreat()
    {
        StudioManeger Studio = StudioManeger.Instance;
        int Skills = 0;
        for (int i = 0; i < 5; i++)
        {
            if (Studio.GeekPlayer[i] == string.Empty)
                continue;
            string[] Geek = Studio.GeekPlayer[i].Split(';');
            if (Studio.GrafGeek[i] == "1")
                Skills += Int32.Parse(Geek[5]);
            if (Studio.GaimGeek[i] == "1")
                Skills += Int32.Parse(Geek[6]);
            if (Studio.StoryGeek[i] == "1")
                Skills += Int32.Parse(Geek[7]);
        }
        int Score = Math.Min(10, 1 + Skills / 250);
        int Dowln = Downloads(Score, 600 * (Plat1AAA + 2 * Plat2AAA + 4 * Plat3AAA), ShanarAAA, TematikaAAA);

        LootPlayer.Instance.GameRelizAAA = NameGameAAA + "~" + Score + "~" + Studio.AllZarplata * 120 + "~" + ShanarAAA + "~" + TematikaAAA + "~" + Dowln + "~" + (11 - Score) + "~" + Dowln * 20;
        LootPlayer.Instance.SettingGame[17] = 600;
        LootPlayer.Instance.SaveLocal();
    }

    public void ClearAAA()
    {
        NameGameAAA = string.Empty;
        ShanarAAA = 0;
        TematikaAAA = 0;
        Plat1AAA = 0;
        Plat2AAA = 0;
        Plat3AAA = 0;
    }
}
