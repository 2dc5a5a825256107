using Microsoft.AspNetCore.Builder;

namespace LandefenApiStandIn
{
    /// <summary>The /payments/v1 routes of customers, customer contacts and customer accounts.</summary>
    public static class PaymentsCustomerRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
        }
    }
}
