/*
 * Declares a single WCF web operation that returns toy records as JSON over HTTP GET.
 */
namespace drasaRa
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        [WebInvoke(Method = "GET", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetToyDetails/")]
        List<ToysDetailDataContract.ToyItemDataContract> GetToyDetails();
    }
}
