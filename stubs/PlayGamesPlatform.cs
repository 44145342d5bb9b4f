// Stand-in for the Google Play Games sign-in service: no server is reached. It signs the local player in
// under the name that the PLAY_GAMES_USER setting gives (without it sign-in fails, as on a phone with no
// account), keeps the best score reported to each leaderboard and prints them when asked to show them.
using System;
using System.Collections.Generic;

namespace GooglePlayGames
{
    public class PlayGamesLocalUser
    {
        public bool authenticated;
        public string userName = "";
    }

    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; private set; } = new PlayGamesPlatform();

        public readonly PlayGamesLocalUser localUser = new PlayGamesLocalUser();
        readonly Dictionary<string, long> best = new Dictionary<string, long>();

        /// <summary>A new start of the program signs in anew.</summary>
        public static void Activate() => Instance = new PlayGamesPlatform();

        public void Authenticate(Action<bool> callback)
        {
            localUser.userName = Environment.GetEnvironmentVariable("PLAY_GAMES_USER") ?? "";
            localUser.authenticated = localUser.userName != "";
            callback(localUser.authenticated);
        }

        public void ReportScore(long score, string board)
        {
            if (localUser.authenticated && (!best.TryGetValue(board, out long old) || score > old))
                best[board] = score;
        }

        public void ShowLeaderboardUI()
        {
            if (!localUser.authenticated || best.Count == 0)
                Console.WriteLine(localUser.authenticated ? "Leaderboards: no scores yet" : "Leaderboards: not signed in");
            foreach (var (board, score) in best)
                Console.WriteLine("Leaderboard " + board + ": " + localUser.userName + " " + score);
        }

        public void ShowAchievementsUI() =>
            Console.WriteLine(localUser.authenticated ? "Achievements: none unlocked yet" : "Achievements: not signed in");
    }
}
