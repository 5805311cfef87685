using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace FileListingService
{
    /// <summary>
    /// A Silverlight page calls another host only when that host serves a policy that allows it.
    /// </summary>
    [ServiceContract]
    public interface IClientAccessPolicy
    {
        [OperationContract]
        [WebGet(UriTemplate = "clientaccesspolicy.xml")]
        Stream GetPolicy();
    }

    public class ClientAccessPolicy : IClientAccessPolicy
    {
        public Stream GetPolicy()
        {
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/xml";
            return File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clientaccesspolicy.xml"));
        }
    }
}
