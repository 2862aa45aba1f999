/// <summary>
/// The player's choice about game services, as kept in PlayerSave.useGameServices.
/// </summary>
public enum GameServicesState
{
    NotAsked = 0,
    SignedIn = 1,
    SignedOut = 2,
}
