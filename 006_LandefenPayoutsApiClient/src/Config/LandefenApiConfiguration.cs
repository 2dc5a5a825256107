/*
 * Holds API configuration as plain string keys mapped to string values.
 */
using System.Collections.Generic;

namespace Landefen.PayoutsApi.Client.Config
{
    public class LandefenApiConfiguration : Dictionary<string, string>
    {
    }
}
