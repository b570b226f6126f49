// Stand-in for the RIA client framework's Entity: change tracking and property validation.
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices.Client
{
    public enum EntityState { Detached, New, Unmodified, Modified, Deleted }

    [DataContract(Namespace = "DomainServices")]
    public abstract class Entity : INotifyPropertyChanged
    {
        internal EntitySet Set;
        internal Entity Original;

        public event PropertyChangedEventHandler PropertyChanged;

        public EntityState EntityState { get; internal set; }

        /// <summary>
        /// In this stub this is abstract, so every entity type must override it; in the real
        /// framework it is virtual and returns null unless overridden.
        /// </summary>
        public abstract object GetIdentity();

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (Set != null && EntityState == EntityState.Unmodified)
                Original = (Entity)MemberwiseClone();
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (Set != null && EntityState == EntityState.Unmodified)
                EntityState = EntityState.Modified;
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
