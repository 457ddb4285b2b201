// Stand-in for Play Games' Java-side types, which can't be had here: bare declarations that
// src/Com/Google/Android/Gms/Common/Api/StatsApi.cs names; nothing calls them.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }

    public class PendingResult<R>
    {
    }

    public class GoogleApiClient
    {
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject
    {
    }
}
