// Stand-in for the RIA client framework's DomainContext: queries, loads and submits through a DomainClient.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class DomainContext
    {
        private readonly DomainClient domainClient;
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            this.domainClient = domainClient;
        }

        public EntityContainer EntityContainer => entityContainer ??= CreateEntityContainer();

        protected abstract EntityContainer CreateEntityContainer();

        protected EntityQuery<T> CreateQuery<T>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where T : Entity
        {
            // This stub keeps only the query name and ignores the other arguments, whereas the
            // real DomainContext carries the parameters with the query.
            return new EntityQuery<T>(queryName);
        }

        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            if (GetType().GetMethod(methodName) == null)
                throw new MissingMethodException(GetType().Name, methodName);
        }

        /// <summary>
        /// Load and SubmitChanges here run synchronously and are finished on return, while the real
        /// ones are asynchronous. An error is only stored in Error here, whereas the real framework
        /// throws it unless it is marked as handled.
        /// </summary>
        public LoadOperation<T> Load<T>(EntityQuery<T> query) where T : Entity
        {
            var operation = new LoadOperation<T>();
            try
            {
                var set = EntityContainer.GetEntitySet<T>();
                var loaded = new List<T>();
                foreach (var entity in domainClient.Query(query).RootResults)
                {
                    var identity = entity.GetIdentity();
                    var existing = set.Entities.Cast<T>().FirstOrDefault(e => Equals(e.GetIdentity(), identity));
                    if (existing == null)
                        set.Attach(entity, EntityState.Unmodified);
                    loaded.Add(existing ?? entity);
                }
                operation.Entities = loaded;
            }
            catch (Exception e)
            {
                operation.Error = e;
            }
            return operation;
        }

        public SubmitOperation SubmitChanges()
        {
            var operation = new SubmitOperation();
            var changed = EntityContainer.EntitySets.SelectMany(s => s.Entities)
                .Where(e => e.EntityState is EntityState.New or EntityState.Modified or EntityState.Deleted).ToList();
            try
            {
                foreach (var entity in changed.Where(e => e.EntityState != EntityState.Deleted))
                    Validator.ValidateObject(entity, new ValidationContext(entity), true);
                var changeSet = changed.Select((e, i) => new ChangeSetEntry
                {
                    Id = i,
                    Entity = e,
                    Operation = e.EntityState switch
                    {
                        EntityState.New => EntityOperationType.Insert,
                        EntityState.Modified => EntityOperationType.Update,
                        _ => EntityOperationType.Delete,
                    },
                    OriginalEntity = e.EntityState == EntityState.Modified ? e.Original : null,
                }).ToList();
                domainClient.Submit(changeSet);
            }
            catch (Exception e)
            {
                operation.Error = e;
                return operation;
            }
            foreach (var entity in changed)
            {
                if (entity.EntityState == EntityState.Deleted)
                    entity.Set.Detach(entity);
                else
                    entity.EntityState = EntityState.Unmodified;
                entity.Original = null;
            }
            return operation;
        }
    }

    public sealed class EntityQuery<T> where T : Entity
    {
        internal EntityQuery(string queryName)
        {
            QueryName = queryName;
        }

        public string QueryName { get; }
    }

    public abstract class OperationBase
    {
        public Exception Error { get; internal set; }

        public bool HasError => Error != null;
    }

    public sealed class LoadOperation<T> : OperationBase where T : Entity
    {
        public IEnumerable<T> Entities { get; internal set; } = Enumerable.Empty<T>();
    }

    public sealed class SubmitOperation : OperationBase
    {
    }
}
