// Stand-in for the RIA client framework's EntityCollection: the entities at the far end of a one-to-many association.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    public sealed class EntityCollection<T> : IEnumerable<T> where T : Entity
    {
        private readonly Entity parent;
        private readonly Func<T, bool> filter;
        private readonly Action<T> attach;
        private readonly Action<T> detach;

        public EntityCollection(Entity parent, string memberName, Func<T, bool> entityPredicate, Action<T> attachAction, Action<T> detachAction)
        {
            this.parent = parent;
            filter = entityPredicate;
            attach = attachAction;
            detach = detachAction;
        }

        private EntitySet<T> Set => parent.Set?.Container.GetEntitySet<T>();

        public void Add(T entity)
        {
            if (entity.Set == null)
                Set?.Add(entity);
            attach(entity);
        }

        public void Remove(T entity)
        {
            detach(entity);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return (Set ?? Enumerable.Empty<T>()).Where(filter).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
