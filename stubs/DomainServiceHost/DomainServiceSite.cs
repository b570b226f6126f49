// Stand-in for the Hierarchy_RIA.Web site: EmployeeDomainService and NWDomainService over HTTP,
// from one in-memory store keyed by each entity's identity.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using Hierarchy_RIA.Web;

namespace DomainServiceHost
{
    public sealed class DomainServiceSite : IDisposable
    {
        private static readonly Type[] EntityTypes = { typeof(Employee), typeof(Order), typeof(Order_Detail) };
        private readonly HttpListener listener = new HttpListener();
        private Dictionary<(Type, object), Entity> store = new Dictionary<(Type, object), Entity>();

        public DomainServiceSite(string address)
        {
            Address = address;
            listener.Prefixes.Add(address);
        }

        public static string ConfiguredAddress => Environment.GetEnvironmentVariable("DOMAIN_SERVICES_SITE") ?? "http://127.0.0.1:5080/";

        public string Address { get; }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // the site was stopped
                }
                using var response = context.Response;
                // One connection a request: the listener may close a kept-alive connection that a client would reuse.
                response.KeepAlive = false;
                try
                {
                    var (body, serializer) = Handle(context.Request.Url.AbsolutePath.Trim('/'), context.Request.InputStream);
                    serializer.WriteObject(response.OutputStream, body);
                }
                catch (Exception e)
                {
                    response.StatusCode = 500;
                    var fault = new DomainServiceFault { ErrorMessage = e.Message };
                    new DataContractSerializer(typeof(DomainServiceFault)).WriteObject(response.OutputStream, fault);
                }
            }
        }

        private (object, DataContractSerializer) Handle(string path, Stream input)
        {
            switch (path)
            {
                case "Hierarchy_RIA-Web-EmployeeDomainService.svc/GetEmployees":
                    return Result(Stored<Employee>());
                case "Hierarchy_RIA-Web-NWDomainService.svc/GetOrders":
                    var orders = Stored<Order>();
                    foreach (var order in orders)
                        order.MaxUnitPrice = Stored<Order_Detail>().Where(d => d.OrderID == order.OrderID).Select(d => d.UnitPrice).DefaultIfEmpty(0m).Max();
                    return Result(orders);
                case "Hierarchy_RIA-Web-NWDomainService.svc/GetOrder_Details":
                    return Result(Stored<Order_Detail>());
                case "Hierarchy_RIA-Web-EmployeeDomainService.svc/SubmitChanges":
                case "Hierarchy_RIA-Web-NWDomainService.svc/SubmitChanges":
                    var serializer = new DataContractSerializer(typeof(List<ChangeSetEntry>), EntityTypes);
                    var changeSet = (List<ChangeSetEntry>)serializer.ReadObject(input);
                    store = Apply(changeSet);
                    return (changeSet, serializer);
                default:
                    throw new InvalidOperationException($"The site has no operation '{path}'.");
            }
        }

        // Applies the change set to a copy of the store, so that a rejected set changes nothing.
        private Dictionary<(Type, object), Entity> Apply(List<ChangeSetEntry> changeSet)
        {
            var applied = new Dictionary<(Type, object), Entity>(store);
            foreach (var entry in changeSet)
            {
                var key = (entry.Entity.GetType(), entry.Entity.GetIdentity());
                var stored = applied.ContainsKey(key);
                if (entry.Operation == EntityOperationType.Insert ? stored : !stored)
                    throw new InvalidOperationException($"{entry.Operation} of {key.Item1.Name} {key.Item2}: " + (stored ? "it is already stored." : "it is not stored."));
                if (entry.Operation == EntityOperationType.Delete)
                    applied.Remove(key);
                else
                    applied[key] = entry.Entity;
            }
            return applied;
        }

        private List<T> Stored<T>() where T : Entity => store.Values.OfType<T>().ToList();

        private static (object, DataContractSerializer) Result<T>(List<T> entities) =>
            (new QueryResult<T> { RootResults = entities }, new DataContractSerializer(typeof(QueryResult<T>)));
    }
}
