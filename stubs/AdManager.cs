// Stand-in for the video ad service: no ad network is reached; it only says that a video ad was shown.
using System;

public class AdManager
{
    public static AdManager Instance { get; } = new AdManager();

    public void ShowVideo() => Console.WriteLine("Ad: a video ad was shown");
}
