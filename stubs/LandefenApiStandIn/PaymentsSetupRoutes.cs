using Microsoft.AspNetCore.Builder;

namespace LandefenApiStandIn
{
    /// <summary>The /payments/v1 routes of payment setups, PBT enrollments, fee payments and the fee calculator.</summary>
    public static class PaymentsSetupRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
        }
    }
}
