using System.Runtime.Serialization;
using System;
namespace Landefen.PaymentsApi.Client.Wrappers
{
	/// <summary>
	/// Represents a generic resource InvocationContext.
	/// </summary>
	[DataContract]
	public class InvocationContext
	{
		/// <summary>
		/// Gets or sets Product.
		/// </summary>
		[DataMember(Name = "product")]
		public string Product;
		
		/// <summary>
		/// Gets or sets traceId.
		/// </summary>
		[DataMember(Name = "trace_id")]
		public string traceId;

		/// <summary>
		/// Gets or sets IdempotentRequestKey.
		/// </summary>
		[DataMember(Name = "idempotent_request_key")]
		public string IdempotentRequestKey;

		/// <summary>
		/// Gets or sets RequestUuid.
		/// </summary>
		[DataMember(Name = "request_uuid")]
		public string RequestUuid;

		/// <summary>
		/// Gets or sets Channel.
		/// </summary>
		[DataMember(Name = "channel")]
		public string Channel;

		/// <summary>
		/// Gets or sets Requestor.
		/// </summary>
		[DataMember(Name = "requestor")]
		public string Requestor;

		/// <summary>
		/// Gets or sets authorization.
		/// </summary>
		[DataMember(Name = "Authorization")]
		public string authorization;

		/// <summary>
		/// Gets or sets ClientKey.
		/// </summary>
		[DataMember(Name = "client_key")]
		public string ClientKey;

		/// <summary>
		/// Gets or sets XOPAYHeaders.
		/// </summary>
		[DataMember(Name = "X-OPAY-Headers")]
		public string XOPAYHeaders;

		/// <summary>
		/// Gets or sets RequestorType.
		/// </summary>
		[DataMember(Name = "requestor_type")]
		public string RequestorType;

		/// <summary>
		/// Gets or sets ResponseCodes.
		/// </summary>
		[DataMember(Name = "response_codes")]
		public string ResponseCodes;

		/// <summary>
		/// Gets or sets ResponseText.
		/// </summary>
		[DataMember(Name = "response_text")]
		public string ResponseText;

		/// <summary>
		/// Gets or sets Timestamp.
		/// </summary>
		[DataMember(Name = "timestamp")]
		public string Timestamp;

		/// <summary>
		/// Gets or sets contentType.
		/// </summary>
		[DataMember(Name = "Content-Type")]
		public string contentType;

		/// <summary>
		/// Gets or sets secret.
		/// </summary>
		[DataMember(Name = "secret")]
		public string secret;

		/// <summary>
		/// Gets or sets apiKey.
		/// </summary>
		[DataMember(Name = "api_key")]
		public string apiKey;

		/// <summary>
		/// Gets or sets authScheme.
		/// </summary>
		[DataMember(Name = "auth_scheme")]
		public string authScheme;

		#region Getters and Setters
		/// <summary>
		/// Gets or sets Product.
		/// </summary>
		/// <returns>Product as String</returns>
		public string GetProduct()
		{
			return Product;
		}
		/// <summary>
		/// Gets or sets traceId.
		/// </summary>
		/// <returns>traceId as String</returns>
		public string GetTraceId()
		{
			return traceId;
		}
		/// <summary>
		/// Gets or sets IdempotentRequestKey.
		/// </summary>
		/// <returns>IdempotentRequestKey as String</returns>
		public string GetIdempotentRequestKey()
		{
			return IdempotentRequestKey;
		}
		/// <summary>
		/// Gets or sets RequestUuid.
		/// </summary>
		/// <returns>RequestUuid as String</returns>
		public string GetRequestUuid()
		{
			return RequestUuid;
		}
		/// <summary>
		/// Gets or sets Channel.
		/// </summary>
		/// <returns>Channel as String</returns>
		public string GetChannel()
		{
			return Channel;
		}
		/// <summary>
		/// Gets or sets Requestor.
		/// </summary>
		/// <returns>Requestor as String</returns>
		public string GetRequestor()
		{
			return Requestor;
		}
		/// <summary>
		/// Gets or sets authorization.
		/// </summary>
		/// <returns>authorization as String</returns>
		public string GetAuthorization()
		{
			return authorization;
		}
		/// <summary>
		/// Gets or sets ClientKey.
		/// </summary>
		/// <returns>ClientKey as String</returns>
		public string GetClientKey()
		{
			return ClientKey;
		}
		/// <summary>
		/// Gets or sets XOPAYHeaders.
		/// </summary>
		/// <returns>XOPAYHeaders as String</returns>
		public string GetXOPAYHeaders()
		{
			return XOPAYHeaders;
		}
		/// <summary>
		/// Gets or sets RequestorType.
		/// </summary>
		/// <returns>RequestorType as String</returns>
		public string GetRequestorType()
		{
			return RequestorType;
		}
		/// <summary>
		/// Gets or sets ResponseCodes.
		/// </summary>
		/// <returns>ResponseCodes as String</returns>
		public string GetResponseCodes()
		{
			return ResponseCodes;
		}
		/// <summary>
		/// Gets or sets ResponseText.
		/// </summary>
		/// <returns>ResponseText as String</returns>
		public string GetResponseText()
		{
			return ResponseText;
		}
		/// <summary>
		/// Gets or sets Timestamp.
		/// </summary>
		/// <returns>Timestamp as String</returns>
		public string GetTimestamp()
		{
			return Timestamp;
		}
		/// <summary>
		/// Gets or sets contentType.
		/// </summary>
		/// <returns>contentType as String</returns>
		public string GetContentType()
		{
			return contentType;
		}
		/// <summary>
		/// Gets or sets secret.
		/// </summary>
		/// <returns>secret as String</returns>
		public string GetSecret()
		{
			return secret;
		}
		/// <summary>
		/// Gets or sets apiKey.
		/// </summary>
		/// <returns>apiKey as String</returns>
		public string GetApiKey()
		{
			return apiKey;
		}
		/// <summary>
		/// Gets or sets authScheme.
		/// </summary>
		/// <returns>authScheme as String</returns>
		public string GetAuthScheme()
		{
			return authScheme;
		}

		/// <summary>
		/// Sets Product.
		/// </summary>
		/// <param name="product">: string</param>
		public void SetProduct(string product)
		{
			this.Product = product;
		}
		/// <summary>
		/// Sets traceId.
		/// </summary>
		/// <param name="traceId">: string</param>
		public void SetTraceId(string traceId)
		{
			// The parameter has the same name as the field, so this. is needed. Without it, the
			// assignment would write the parameter back to itself and leave the field null.
			this.traceId = traceId;
		}
		/// <summary>
		/// Sets IdempotentRequestKey.
		/// </summary>
		/// <param name="idempotentRequestKey">: string</param>
		public void SetIdempotentRequestKey(string idempotentRequestKey)
		{
			this.IdempotentRequestKey = idempotentRequestKey;
		}
		/// <summary>
		/// Sets RequestUuid.
		/// </summary>
		/// <param name="requestUuid">: string</param>
		public void SetRequestUuid(string requestUuid)
		{
			this.RequestUuid = requestUuid;
		}
		/// <summary>
		/// Sets Channel.
		/// </summary>
		/// <param name="channel">: string</param>
		public void SetChannel(string channel)
		{
			this.Channel = channel;
		}
		/// <summary>
		/// Sets Requestor.
		/// </summary>
		/// <param name="requestor">: string</param>
		public void SetRequestor(string requestor)
		{
			this.Requestor = requestor;
		}
		/// <summary>
		/// Sets authorization.
		/// </summary>
		/// <param name="authorization">: string</param>
		public void SetAuthorization(string authorization)
		{
			// The parameter shadows the field of the same name. Dropping this. would leave
			// authorization unset.
			this.authorization = authorization;
		}
		/// <summary>
		/// Sets ClientKey.
		/// </summary>
		/// <param name="clientKey">: string</param>
		public void SetClientKey(string clientKey)
		{
			this.ClientKey = clientKey;
		}
		/// <summary>
		/// Sets XOPAYHeaders.
		/// </summary>
		/// <param name="xOPAYHeaders">: string</param>
		public void SetXOPAYHeaders(string xOPAYHeaders)
		{
			this.XOPAYHeaders = xOPAYHeaders;
		}
		/// <summary>
		/// Sets RequestorType.
		/// </summary>
		/// <param name="requestorType">: string</param>
		public void SetRequestorType(string requestorType)
		{
			this.RequestorType = requestorType;
		}
		/// <summary>
		/// Sets ResponseCodes.
		/// </summary>
		/// <param name="responseCodes">: string</param>
		public void SetResponseCodes(string responseCodes)
		{
			this.ResponseCodes = responseCodes;
		}
		/// <summary>
		/// Sets ResponseText.
		/// </summary>
		/// <param name="responseText">: string</param>
		public void SetResponseText(string responseText)
		{
			this.ResponseText = responseText;
		}
		/// <summary>
		/// Sets Timestamp.
		/// </summary>
		/// <param name="timestamp">: string</param>
		public void SetTimestamp(string timestamp)
		{
			this.Timestamp = timestamp;
		}
		/// <summary>
		/// Sets contentType.
		/// </summary>
		/// <param name="contentType">: string</param>
		public void SetContentType(string contentType)
		{
			// The parameter shadows the field, so this. is needed for the value to reach
			// contentType.
			this.contentType = contentType;
		}
		/// <summary>
		/// Sets secret.
		/// </summary>
		/// <param name="secret">: string</param>
		public void SetSecret(string secret)
		{
			// The parameter shadows the field, so this. is needed for the value to reach secret.
			this.secret = secret;
		}
		/// <summary>
		/// Sets apiKey.
		/// </summary>
		/// <param name="apiKey">: string</param>
		public void SetApiKey(string apiKey)
		{
			// The parameter shadows the field, so this. is needed for the value to reach apiKey.
			this.apiKey = apiKey;
		}
		/// <summary>
		/// Sets authScheme.
		/// </summary>
		/// <param name="authScheme">: string</param>
		public void SetAuthScheme(string authScheme)
		{
			// The parameter shadows the field, so this. is needed for the value to reach
			// authScheme.
			this.authScheme = authScheme;
		}

		#endregion
		/// <summary>
		/// Represents a generic resource InvocationContext.
		/// </summary>
		public InvocationContext () 
		{		
		}
		/// <summary>
		/// Represents a generic resource InvocationContext.
		/// </summary>
		public InvocationContext (string secret = null, string idempotentRequestKey = null, string xOPAYHeaders = null, string apiKey = null, string authScheme = null, string traceId = null) 
		{
			// Only this constructor sets Product. An instance made with the parameterless
			// constructor has a null Product until SetProduct is called.
			this.Product = "landefen_payments";
			// Every argument is optional. Any argument that is left out leaves its field null, and
			// the fields not listed here stay null in either constructor.
			this.secret = secret;
			this.IdempotentRequestKey = idempotentRequestKey;
			this.XOPAYHeaders = xOPAYHeaders;
			this.apiKey = apiKey;
			this.authScheme = authScheme;
			this.traceId = traceId;
		}
	} 
}
