/*
 * Requests a fee calculation and returns the reply as a Wrappers.FeeCalculator. Process builds the
 * conf field from the wrapper's invocation context and endpoint, and creates a FeeApi with it. It
 * then reads header values plus amount, schedule type, customer, address and account details from
 * the wrapper. All of these go as separate arguments; no request body is built. The
 * FeeEvaluateResponseVO reply is mapped back through WrapResponse, which relies on conf set
 * earlier in Process.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class FeeCalculatorHandler : Wrappers.Base
    {
        /// <summary>
        /// Only the idempotent request key is logged.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<FeeCalculatorHandler>();
		//private global variables
		private Configuration conf = null;
		//The FeeCalculator Request
		public Wrappers.FeeCalculator Process(Wrappers.FeeCalculator feeCalculator)
		{
			string maskedRequestObj = CommonUtil.MaskData(JsonConvert.SerializeObject(feeCalculator));
			Wrappers.FeeCalculator feeCalculatorRes = null;
			// Rebuilt per call, so the base path and signing settings come from this calculator
			// wrapper.
			conf = new Configuration()
			{
				ClientSigKey = feeCalculator.GetInvocationContext().GetSecret(),
				BasePath = feeCalculator.GetApiEndPoint(),
				ClientApiKey = feeCalculator.GetInvocationContext().GetApiKey(),
				Algorithm = feeCalculator.GetInvocationContext().GetAuthScheme()
			};
			FeeApi feeApi = new FeeApi(conf);
            log.Info("IdempotentRequestKey ==>> " + feeCalculator.GetInvocationContext().GetIdempotentRequestKey());
			//using parameters
			string Channel = feeCalculator.GetInvocationContext().GetChannel();
			string ClientKey = feeCalculator.GetInvocationContext().GetClientKey();
			string Product = feeCalculator.GetInvocationContext().GetProduct();
			string Timestamp = feeCalculator.GetInvocationContext().GetTimestamp();
			// A null timestamp is replaced by a generated one; other values pass through
			// unchanged.
			if(Timestamp == null){
			    Timestamp = CommonUtil.GetTimeStamp();
            }
			string PoxIdempotentRequestKey = feeCalculator.GetInvocationContext().GetIdempotentRequestKey();
			string RequestorType = feeCalculator.GetInvocationContext().GetRequestorType();
			string Requestor = feeCalculator.GetInvocationContext().GetRequestor();
			string Authorization = feeCalculator.GetInvocationContext().GetAuthorization();
			// Amount is read and passed as a string, so this handler does not check its format.
			string Amount = feeCalculator.GetAmount();
			string PaymentScheduleType = feeCalculator.GetPaymentScheduleType();
			string XOPAYHeaders = feeCalculator.GetInvocationContext().GetXOPAYHeaders();
			string TraceId = feeCalculator.GetInvocationContext().GetTraceId();
			string IdCustomer = feeCalculator.GetIdCustomer();
			string AddressState = feeCalculator.GetAddressState();
			string AddressCountry = feeCalculator.GetAddressCountry();
			string IdFundingAccount = feeCalculator.GetIdFundingAccount();
			string AccountNumber = feeCalculator.GetAccountNumber();
			string AbaRoutingNumber = feeCalculator.GetAbaRoutingNumber();
			string AccountType = feeCalculator.GetAccountType();
			string AccountSubtype = feeCalculator.GetAccountSubtype();
			// Twenty positional arguments: the order must match FeeApi.FeeCalculator exactly, or
			// values such as account and routing numbers would be sent in each other's place.
			ApiResponse<FeeEvaluateResponseVO> apiResponse = feeApi.FeeCalculator(Channel,ClientKey,Product,Timestamp,PoxIdempotentRequestKey,RequestorType,Requestor,Authorization,Amount,PaymentScheduleType,XOPAYHeaders,TraceId,IdCustomer,AddressState,AddressCountry,IdFundingAccount,AccountNumber,AbaRoutingNumber,AccountType,AccountSubtype);
			feeCalculatorRes = WrapResponse(apiResponse.Data);
			// The fallback uses the parameterless constructor, unlike the other wrappers, which
			// take a null argument.
			if(feeCalculatorRes == null) feeCalculatorRes = new Wrappers.FeeCalculator();
			// The response headers become the result's invocation context.
			feeCalculatorRes.SetInvocationContext(conf.ApiClient.WrapHeaders(apiResponse.Headers));
			feeCalculatorRes.SetHttpStatusCode(apiResponse.StatusCode);
			return feeCalculatorRes;
		}

        
        
		private Wrappers.FeeCalculator WrapResponse(FeeEvaluateResponseVO FeeEvaluateResponseVO)
		{
			string tempSerialize = conf.ApiClient.Serialize(FeeEvaluateResponseVO);
			// Maps the reply into the calculator wrapper by serializing it and deserializing the
			// text, keeping only the members both shapes share.
			return (Wrappers.FeeCalculator) conf.ApiClient.DeserializeString(tempSerialize, typeof(Wrappers.FeeCalculator));
		}
		
    }
}
