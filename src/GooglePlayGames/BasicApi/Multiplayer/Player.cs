/*
 * Multiplayer player built from a user profile, constructible only inside this assembly.
 */
namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Player : GooglePlayGames.BasicApi.PlayGamesUserProfile
    {
        internal Player(string displayName, string playerId, string avatarUrl)
            : base(displayName, playerId, avatarUrl)
        {
        }
    }
} // namespace GooglePlayGames.BasicApi.Multiplayer
