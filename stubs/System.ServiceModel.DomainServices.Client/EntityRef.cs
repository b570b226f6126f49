// Stand-in for the RIA client framework's EntityRef: the single entity at the far end of an association.
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    public sealed class EntityRef<T> where T : Entity
    {
        private readonly Entity parent;
        private readonly Func<T, bool> filter;
        private T entity;
        private bool assigned;

        public EntityRef(Entity parent, string memberName, Func<T, bool> entityPredicate)
        {
            this.parent = parent;
            filter = entityPredicate;
        }

        public T Entity
        {
            get
            {
                if (assigned)
                    return entity;
                return parent.Set?.Container.GetEntitySet<T>().FirstOrDefault(filter);
            }
            set
            {
                entity = value;
                assigned = true;
            }
        }
    }
}
