namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// Marks the classes that call the API through an ApiClient.
    /// </summary>
    public interface IApiAccessor
    {
    }
}
