// Stand-in for the RIA client framework's DomainClient: the call that a DomainContext queries and submits through.
using System.Collections.Generic;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class DomainClient
    {
        public abstract QueryResult<T> Query<T>(EntityQuery<T> query) where T : Entity;

        public abstract IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet);
    }
}
