/*
 * Sets the song and playlist limits once from UserInfo.user_pre; reading that field runs
 * UserInfo's static constructor if it has not run yet.
 */
namespace ObreZa
{
    public class userSongsCount
    {

        public static readonly int allowedSongCount;
        public static readonly int allowedPlaylistCount;

        static userSongsCount()
        {

            // Any value other than 0 or 1 leaves both limits at 0.
            if (UserInfo.user_pre == 0)
            {
                allowedSongCount = 10;
                allowedPlaylistCount = 2;
            }
            else if (UserInfo.user_pre == 1)
            {
                allowedSongCount = 2000;
                allowedPlaylistCount = 100;
            }
            
        }
    }
}
