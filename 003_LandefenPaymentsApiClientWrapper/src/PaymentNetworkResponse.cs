/*
 * Carries three result strings from a payment network, exposed through getters. GetEnumerator lets
 * foreach run over a single instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class PaymentNetworkResponse
    {
        [DataMember(Name ="payment_auth_code")]
        public string PaymentAuthCode;

        [DataMember(Name ="payment_response_code")]
        public string PaymentResponseCode;

        [DataMember(Name ="payment_response_msg")]
        public string PaymentResponseMsg;

        public string GetPaymentAuthCode() => PaymentAuthCode;

        public string GetPaymentResponseCode() => PaymentResponseCode;

        public string GetPaymentResponseMsg() => PaymentResponseMsg;

        /// <summary>
        /// Builds a new one-element list on each call, so foreach visits only this object, exactly
        /// once.
        /// </summary>
        public IEnumerator<PaymentNetworkResponse> GetEnumerator() => new List<PaymentNetworkResponse> { this }.GetEnumerator();
    }
}
