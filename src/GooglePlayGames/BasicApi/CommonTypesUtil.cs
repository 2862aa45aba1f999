/*
 * Treats any ResponseStatus whose underlying value is positive as success.
 */
namespace GooglePlayGames.BasicApi
{
    public class CommonTypesUtil
    {
        public static bool StatusIsSuccess(ResponseStatus status) {
            return status > 0;
        }
    }
} // namespace GooglePlayGames.BasicApi
