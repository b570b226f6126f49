// Stand-in for the RIA client framework's EntitySet: the entities of one type in a context.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class EntitySet
    {
        internal readonly List<Entity> Entities = new List<Entity>();

        internal EntitySet(EntityContainer container)
        {
            Container = container;
        }

        internal EntityContainer Container { get; }

        internal void Attach(Entity entity, EntityState state)
        {
            entity.Set = this;
            entity.EntityState = state;
            Entities.Add(entity);
        }

        internal void Detach(Entity entity)
        {
            Entities.Remove(entity);
            entity.Set = null;
            entity.EntityState = EntityState.Detached;
        }
    }

    public sealed class EntitySet<T> : EntitySet, IEnumerable<T> where T : Entity
    {
        internal EntitySet(EntityContainer container) : base(container)
        {
        }

        /// <summary>
        /// This stub does not check for an entity that is already attached. The RIA EntitySet
        /// throws then.
        /// </summary>
        public void Add(T entity)
        {
            Attach(entity, EntityState.New);
        }

        public void Remove(T entity)
        {
            if (entity.EntityState == EntityState.New)
                Detach(entity);
            else
                entity.EntityState = EntityState.Deleted;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Entities.Where(e => e.EntityState != EntityState.Deleted).Cast<T>().ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
