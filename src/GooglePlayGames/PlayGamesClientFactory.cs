/*
 * Chooses the Play Games client for the running environment: a DummyClient inside the Unity editor
 * and an AndroidClient elsewhere. It also holds the plugin's version constants.
 */
using UnityEngine;

namespace GooglePlayGames
{
    internal class PlayGamesClientFactory
    {
        public PlayGamesClientFactory() { }

        internal static GooglePlayGames.BasicApi.IPlayGamesClient GetPlatformPlayGamesClient()
        {
            if (Application.isEditor)
            {
                return new GooglePlayGames.BasicApi.DummyClient();
            }
                
            return new Android.AndroidClient();
        }
    }

    public class PluginVersion
    {
        public const int VersionInt = 2306;
        public const string VersionString = "0.9.02";
        public const long MinGmsCoreVersionCode = 4452000L;
    }
}
