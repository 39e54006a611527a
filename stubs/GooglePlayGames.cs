// Stand-in for the Google Play Games plugin and its services.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static void Activate()
        {
            Social.Active = PlayGamesClientFactory.GetPlatformPlayGamesClient();
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public interface IPlayGamesClient : ISocialPlatform, ILocalUser
    {
    }

    public class DummyClient : IPlayGamesClient
    {
        public ILocalUser localUser { get { return this; } }

        public virtual void Authenticate(Action<bool> callback)
        {
            callback(false);
        }

        public void ShowAchievementsUI()
        {
            Console.WriteLine("Play Games achievements");
        }

        public void ShowLeaderboardUI()
        {
            Console.WriteLine("Play Games leaderboards");
        }
    }
}

namespace GooglePlayGames.Android
{
    public class AndroidClient : BasicApi.DummyClient
    {
        public override void Authenticate(Action<bool> callback)
        {
            // Reports success at once with no sign-in, unlike the real plugin, which signs the
            // player in first.
            callback(true);
        }
    }
}
