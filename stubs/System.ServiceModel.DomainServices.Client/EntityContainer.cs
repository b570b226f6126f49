// Stand-in for the RIA client framework's EntityContainer: one entity set per entity type.
using System.Collections.Generic;

namespace System.ServiceModel.DomainServices.Client
{
    public enum EntitySetOperations { All }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> sets = new Dictionary<Type, EntitySet>();

        internal IEnumerable<EntitySet> EntitySets => sets.Values;

        protected void CreateEntitySet<T>(EntitySetOperations supportedOperations) where T : Entity
        {
            // supportedOperations is ignored here, whereas the real entity set refuses operations
            // it does not allow.
            sets.Add(typeof(T), new EntitySet<T>(this));
        }

        public EntitySet<T> GetEntitySet<T>() where T : Entity
        {
            return (EntitySet<T>)sets[typeof(T)];
        }
    }
}
