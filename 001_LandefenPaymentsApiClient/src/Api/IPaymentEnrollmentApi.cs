namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the PBT enrollment endpoints
    /// </summary>
    public interface IPaymentEnrollmentApi
    {
    }
}
