// Stand-in for the RIA client framework's wire types: query results, change set entries and faults.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices.Client
{
    [DataContract(Namespace = "DomainServices")]
    public sealed class QueryResult<T>
    {
        /// <summary>
        /// Only RootResults is carried here; the real query result also carries included results
        /// and a total count.
        /// </summary>
        [DataMember]
        public List<T> RootResults { get; set; } = new List<T>();
    }

    public enum EntityOperationType { None, Insert, Update, Delete }

    [DataContract(Namespace = "DomainServices")]
    public sealed class ChangeSetEntry
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public EntityOperationType Operation { get; set; }

        [DataMember]
        public Entity Entity { get; set; }

        [DataMember]
        public Entity OriginalEntity { get; set; }
    }

    [DataContract(Namespace = "DomainServices")]
    public sealed class DomainServiceFault
    {
        [DataMember]
        public string ErrorMessage { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}
