using GooglePlayGames;
using UnityEngine;

/// <summary>
/// Sign-in, leaderboards and achievements through Google Play Games. It lives in the splash scene and
/// is kept into the menu scene; other scripts reach it through Instance, which is set in Awake.
/// </summary>
public class GoogleOnl : MonoBehaviour
{
    public static GoogleOnl Instance { get; set; }

    /// <summary>
    /// True once the local player is signed in. Scores are only sent while it is.
    /// </summary>
    public bool GoogleConnect;

    const string LeaderboardMoney = "money";
    const string LeaderboardFans = "fans";

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(this);
        PlayGamesPlatform.Activate();
    }

    public void TrySilentSignIn()
    {
        PlayGamesPlatform.Instance.Authenticate(success => GoogleConnect = success);
    }

    public void SignInAndStartMPGame()
    {
        if (!GoogleConnect)
            TrySilentSignIn();
    }

    public void leaderBooardsMoneySend()
    {
        if (GoogleConnect)
            PlayGamesPlatform.Instance.ReportScore(LootPlayer.Instance.PlayerStats[0], LeaderboardMoney);
    }

    public void leaderBooardsFansSend()
    {
        if (GoogleConnect)
            PlayGamesPlatform.Instance.ReportScore(LootPlayer.Instance.PlayerStats[3], LeaderboardFans);
    }

    public void leaderBooardsShow()
    {
        PlayGamesPlatform.Instance.ShowLeaderboardUI();
    }

    public void AchivmentsShow()
    {
        PlayGamesPlatform.Instance.ShowAchievementsUI();
    }
}
