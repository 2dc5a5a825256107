using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Model;

namespace Landefen.PaymentsApi.Client.Api
{
    public partial class PaymentApi : IPaymentApi, IApiAccessor
    {
    }
}
