// Stand-in for the RIA client framework's WebDomainClient: queries and submits over HTTP as DataContract XML.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;

namespace System.ServiceModel.DomainServices.Client
{
    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly Uri serviceUri;

        public WebDomainClient(Uri serviceUri)
        {
            var site = Environment.GetEnvironmentVariable("DOMAIN_SERVICES_SITE") ?? "http://127.0.0.1:5080/";
            this.serviceUri = serviceUri.IsAbsoluteUri ? serviceUri : new Uri(new Uri(site), serviceUri);
        }

        // The entity types are those that the contract's queries return.
        private static readonly Type[] EntityTypes = typeof(TContract).GetMethods()
            .Select(m => m.ReturnType)
            .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(QueryResult<>))
            .Select(t => t.GetGenericArguments()[0]).ToArray();

        public override QueryResult<T> Query<T>(EntityQuery<T> query)
        {
            return (QueryResult<T>)Send(HttpMethod.Get, query.QueryName, null, new DataContractSerializer(typeof(QueryResult<T>)));
        }

        public override IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet)
        {
            var serializer = new DataContractSerializer(typeof(List<ChangeSetEntry>), EntityTypes);
            return (List<ChangeSetEntry>)Send(HttpMethod.Post, "SubmitChanges", changeSet.ToList(), serializer);
        }

        private object Send(HttpMethod method, string operation, object body, DataContractSerializer serializer)
        {
            // Requests go to the service address plus the operation name as plain DataContract
            // XML. The real WebDomainClient uses the service's binary endpoint, appending /binary,
            // with binary-encoded XML.
            using var request = new HttpRequestMessage(method, serviceUri.AbsoluteUri.TrimEnd('/') + "/" + operation);
            if (body != null)
            {
                var content = new MemoryStream();
                serializer.WriteObject(content, body);
                request.Content = new ByteArrayContent(content.ToArray());
                request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/xml");
            }
            using var response = Http.Send(request);
            using var stream = response.Content.ReadAsStream();
            if (!response.IsSuccessStatusCode)
            {
                var fault = (DomainServiceFault)new DataContractSerializer(typeof(DomainServiceFault)).ReadObject(stream);
                throw new InvalidOperationException(fault.ErrorMessage);
            }
            return serializer.ReadObject(stream);
        }
    }
}
