namespace Landefen.PayoutsApi.Client.Api
{
    /// <summary>
    /// The synchronous operations on payout setups.
    /// </summary>
    public interface IPayoutSetupApiSync : Landefen.PayoutsApi.Client.Client.IApiAccessor
    {
    }

    /// <summary>
    /// The operations on payout setups.
    /// </summary>
    public interface IPayoutSetupApi : IPayoutSetupApiSync
    {
    }
}
