using Microsoft.AspNetCore.Builder;

namespace LandefenApiStandIn
{
    /// <summary>The /payouts/v1 routes that the payouts client calls.</summary>
    public static class PayoutsRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
        }
    }
}
