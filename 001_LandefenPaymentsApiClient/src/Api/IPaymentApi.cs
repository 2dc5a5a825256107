namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the payment endpoints
    /// </summary>
    public interface IPaymentApi
    {
    }
}
