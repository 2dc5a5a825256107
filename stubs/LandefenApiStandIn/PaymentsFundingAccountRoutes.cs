using Microsoft.AspNetCore.Builder;

namespace LandefenApiStandIn
{
    /// <summary>The /payments/v1 routes of funding accounts of a customer.</summary>
    public static class PaymentsFundingAccountRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
        }
    }
}
