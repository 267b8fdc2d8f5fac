// Stand-in for Google Play Games sign-in: the player stays signed out, so no sign-in event is ever raised.
using System;

namespace Core
{
    public class PlayGamesHelper
    {
        public event EventHandler OnSignedIn;

        public event EventHandler OnSignInFailed;

        public event EventHandler OnSignedOut;

        public event EventHandler OnDisconnected;

        public string PlayerId => null;
    }
}
