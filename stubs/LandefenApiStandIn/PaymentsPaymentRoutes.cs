using Microsoft.AspNetCore.Builder;

namespace LandefenApiStandIn
{
    /// <summary>The /payments/v1 routes of payments, simple payments, recorded payments, refunds and payment authorizations.</summary>
    public static class PaymentsPaymentRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
        }
    }
}
