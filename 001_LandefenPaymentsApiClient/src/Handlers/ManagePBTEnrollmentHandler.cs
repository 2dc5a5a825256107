/*
 * Sends a manage-PBT-enrollment request and returns the outcome as a PBT. Process assigns conf
 * from the PBT's invocation context and builds a PaymentEnrollmentApi from it. It collects the
 * header values and has PopulateBody turn the PBT into a ManagePBTRequest, then calls
 * ManagePBTEnrollment. WrapResponse converts the reply back to a PBT, and Process stamps on the
 * response headers and HTTP status code. Both private helpers read conf, so they need Process to
 * have set it.
 */
using Common.Logging;
using Newtonsoft.Json;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class ManagePBTEnrollmentHandler: Base
    {
        private static readonly ILog log = LogManager.GetLogger<ManagePBTEnrollmentHandler>();
        private Configuration conf = null;

        public ManagePBTEnrollmentHandler()
        {
        }

        public PBT Process(PBT pBT)
        {
            string jsonRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(pBT));
            PBT orbiResponse = null;

            // A new Configuration is made for every call from values on the PBT, and it replaces
            // the one kept in conf.
            conf = new Configuration() { 
                                         ClientSigKey = pBT.GetInvocationContext().GetSecret(),
                                         BasePath = pBT.GetApiEndPoint(),
                                         ClientApiKey = pBT.GetInvocationContext().GetApiKey(),
                                         Algorithm = pBT.GetInvocationContext().GetAuthScheme()
                                       };
            var apiInstance = new PaymentEnrollmentApi(conf);
            log.Info("IdempotentRequestKey ==>> " + pBT.GetInvocationContext().GetIdempotentRequestKey());

        
        var channel = pBT.GetInvocationContext().GetChannel();
        var clientKey = pBT.GetInvocationContext().GetClientKey();
        var product = pBT.GetInvocationContext().GetProduct();
        // A null timestamp is filled in from CommonUtil.GetTimeStamp().
        var timestamp = pBT.GetInvocationContext().GetTimestamp(); if (timestamp == null) timestamp = CommonUtil.GetTimeStamp();
        var idempotentRequestKey = pBT.GetInvocationContext().GetIdempotentRequestKey();
        var requestorType = pBT.GetInvocationContext().GetRequestorType();
        var requestor = pBT.GetInvocationContext().GetRequestor();
        // Unlike the payment handlers, no customer ID is read; the enrollment call takes only
        // header values and this body.
        var body = PopulateBody(pBT);
        var xopayHeaders = pBT.GetInvocationContext().GetXOPAYHeaders();
        var traceId = pBT.GetInvocationContext().GetTraceId();
      

      
            var pBTEnrollmentResponse = apiInstance.ManagePBTEnrollment(
                channel,
                clientKey,
                product,
                timestamp,
                idempotentRequestKey,
                requestorType,
                requestor,
                body,
                xopayHeaders,
                traceId
            
              );
            // With null wrapped data, a parameterless PBT is created so headers and status code
            // can be attached. The returned context is the wrapped response headers rather than
            // the caller's.
            orbiResponse = WrapResponse(pBTEnrollmentResponse.Data); if (orbiResponse == null) orbiResponse = new PBT(); orbiResponse.SetInvocationContext(this.conf.ApiClient.WrapHeaders(pBTEnrollmentResponse.Headers)); orbiResponse.SetHttpStatusCode(pBTEnrollmentResponse.StatusCode);
            return orbiResponse; 
          
        

        }

        private ManagePBTRequest PopulateBody(PBT PBT)
        {
            // Reshapes the PBT into the request model by a JSON round trip, so only properties
            // with matching serialized names are kept.
            var json = conf.ApiClient.Serialize(PBT); 
		return (Models.ManagePBTRequest)conf.ApiClient.DeserializeString(json, typeof(Models.ManagePBTRequest));

        }

        private PBT WrapResponse(PBTEnrollmentResponse PBTEnrollmentResponse)
        {
           var json = conf.ApiClient.Serialize(PBTEnrollmentResponse); 
		return (Wrappers.PBT)conf.ApiClient.DeserializeString(json, typeof(Wrappers.PBT));
        }

    }
}
