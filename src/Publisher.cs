/// <summary>
/// Store, ads and cross-promotion settings. The cross-promotion config replaces the more-games
/// links; crossPromoUrl is the server folder (ending in /) that holds config.yaml and the images.
/// </summary>
public static class Publisher
{
    public static string unityAds = "0000000";
    // Set by the host's --promo. While empty, the config URL has no scheme: its download fails and
    // the menu goes on without cross-promotion.
    public static string crossPromoUrl = string.Empty;
    public static string moreGamesStart = "http://publisher.example/games";
    public static string moreGamesEnd = "http://publisher.example/games";
    public static string moreGamesPublisher = "http://publisher.example/games";
    public static string rateUrl = "http://store.example/rate";
}
