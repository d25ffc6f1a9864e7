// Stand-in for the RIA Services client (System.ServiceModel.DomainServices.Client, .ApplicationServices) and
// System.ServiceModel.Web's WebGetAttribute, which no registry serves: the members that the client calls.
// WebDomainClient GETs a query operation from the back end (stubs/Host); the context loads the root and the
// included entities into its entity sets, one entity per identity.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract class Entity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The container whose set holds this entity, once loaded.</summary>
        internal EntityContainer Container { get; set; }

        public abstract object GetIdentity();

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Does nothing in this stub; in RIA Services this call lets the entity record its state
        /// for change tracking before the member changes.
        /// </summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        protected void ValidateProperty(string propertyName, object value)
        {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = propertyName });
        }
    }

    /// <summary>The entity of a one-end association: the first in its container's set that the filter accepts.</summary>
    public sealed class EntityRef<TEntity> where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly Func<TEntity, bool> filter;
        private TEntity entity;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
            this.parent = parent;
            this.filter = entityPredicate;
        }

        public TEntity Entity
        {
            get { return entity ?? (entity = parent.Container?.GetEntitySet<TEntity>().FirstOrDefault(filter)); }
            set { entity = value; }
        }
    }

    /// <summary>The entities of a many-end association: those in the container's set that the filter accepts.</summary>
    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly Func<TEntity, bool> filter;

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
            this.parent = parent;
            this.filter = entityPredicate;
        }

        /// <summary>
        /// Only enumeration is offered here; the RIA Services collection also has Add and Remove
        /// and raises CollectionChanged.
        /// </summary>
        public IEnumerator<TEntity> GetEnumerator()
        {
            return (parent.Container?.GetEntitySet<TEntity>().Where(filter) ?? Enumerable.Empty<TEntity>()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public enum EntitySetOperations
    {
        None = 0,
    }

    public abstract class EntitySet
    {
        internal abstract Type EntityType { get; }

        /// <summary>Makes an entity from its data members; one already held with its identity is kept instead.</summary>
        internal abstract Entity Load(JsonElement data);
    }

    /// <summary>
    /// Only loading and enumeration here, unlike RIA Services' set, which also has Add, Remove and
    /// Attach and raises CollectionChanged.
    /// </summary>
    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity> where TEntity : Entity
    {
        private readonly EntityContainer container;
        private readonly List<TEntity> entities = new List<TEntity>();

        internal EntitySet(EntityContainer container)
        {
            this.container = container;
        }

        internal override Type EntityType => typeof(TEntity);

        internal override Entity Load(JsonElement data)
        {
            var entity = Activator.CreateInstance<TEntity>();
            foreach (var member in data.EnumerateObject())
            {
                var property = typeof(TEntity).GetProperty(member.Name);
                if (property != null && property.CanWrite)
                    property.SetValue(entity, member.Value.Deserialize(property.PropertyType));
            }
            var held = entities.FirstOrDefault(e => Equals(e.GetIdentity(), entity.GetIdentity()));
            if (held != null)
                return held;
            entity.Container = container;
            entities.Add(entity);
            return entity;
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return entities.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public abstract class EntityContainer
    {
        private readonly Dictionary<Type, EntitySet> sets = new Dictionary<Type, EntitySet>();

        /// <summary>
        /// The supported operations are ignored in this stub; in RIA Services they decide whether
        /// the set allows adding, editing and removing.
        /// </summary>
        protected void CreateEntitySet<TEntity>(EntitySetOperations supportedOperations) where TEntity : Entity
        {
            sets[typeof(TEntity)] = new EntitySet<TEntity>(this);
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>() where TEntity : Entity
        {
            return (EntitySet<TEntity>)sets[typeof(TEntity)];
        }

        internal EntitySet GetEntitySet(string typeName)
        {
            return sets.Values.Single(set => set.EntityType.Name == typeName);
        }
    }

    public sealed class EntityQuery<TEntity> where TEntity : Entity
    {
        internal EntityQuery(string queryName)
        {
            QueryName = queryName;
        }

        internal string QueryName { get; }
    }

    public sealed class LoadOperation<TEntity> where TEntity : Entity
    {
        /// <summary>The root entities loaded, as an IList; empty when the load failed.</summary>
        public IEnumerable<TEntity> Entities { get; internal set; } = new List<TEntity>();

        public Exception Error { get; internal set; }
    }

    public abstract class DomainClient
    {
        /// <summary>Runs a query operation of the service: its answer's RootResults and IncludedResults.</summary>
        internal abstract Task<JsonElement> Query(string queryName);
    }

    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        private static readonly HttpClient http = new HttpClient();

        /// <summary>A relative service URI resolves against the address the application came from.</summary>
        public WebDomainClient(Uri serviceUri)
        {
            ServiceUri = serviceUri;
        }

        public Uri ServiceUri { get; }

        internal override async Task<JsonElement> Query(string queryName)
        {
            Uri service = ServiceUri.IsAbsoluteUri ? ServiceUri : new Uri(Application.Current.Host.Source, ServiceUri);
            return JsonDocument.Parse(await http.GetStringAsync(service + "/" + queryName)).RootElement;
        }
    }

    public abstract class DomainContext
    {
        private EntityContainer entityContainer;

        protected DomainContext(DomainClient domainClient)
        {
            DomainClient = domainClient;
        }

        public DomainClient DomainClient { get; }

        public EntityContainer EntityContainer => entityContainer ?? (entityContainer = CreateEntityContainer());

        protected abstract EntityContainer CreateEntityContainer();

        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            if (GetType().GetMethod(methodName) == null)
                throw new MissingMethodException(GetType().Name, methodName);
        }

        /// <summary>
        /// Only the name is kept: the parameters are dropped, and the query cannot be composed
        /// further as RIA Services' queries can.
        /// </summary>
        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable) where TEntity : Entity
        {
            return new EntityQuery<TEntity>(queryName);
        }

        /// <summary>Loads the query's entities into the entity sets; the callback runs when the load completes.</summary>
        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback, object userState) where TEntity : Entity
        {
            var operation = new LoadOperation<TEntity>();
            var container = EntityContainer;
            // The callback is not marshalled back to the calling thread here, whereas RIA Services
            // completes a load on the synchronization context that started it, the UI thread in
            // Silverlight.
            DomainClient.Query(query.QueryName).ContinueWith(answer =>
            {
                if (answer.IsFaulted)
                {
                    // Silverlight shows an unhandled load error to the user; here it goes to the error output.
                    operation.Error = answer.Exception.InnerException;
                    Console.Error.WriteLine("Load of " + query.QueryName + " failed: " + operation.Error.Message);
                }
                else
                    lock (container)
                    {
                        var roots = answer.Result.GetProperty("RootResults").EnumerateArray().Select(container.GetEntitySet<TEntity>().Load).ToList();
                        foreach (var data in answer.Result.GetProperty("IncludedResults").EnumerateArray())
                            container.GetEntitySet(data.GetProperty("__type").GetString()).Load(data);
                        operation.Entities = roots.Cast<TEntity>().Distinct().ToList();
                    }
                callback?.Invoke(operation);
            });
            return operation;
        }
    }

    public sealed class QueryResult<T>
    {
    }

    public sealed class ChangeSetEntry
    {
    }

    public sealed class DomainServiceFault
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    /// <summary>The application's context; Current is the one created last, null before any.</summary>
    public abstract class WebContextBase
    {
        protected WebContextBase()
        {
            Current = this;
        }

        public static WebContextBase Current { get; private set; }
    }
}

namespace System.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute
    {
    }
}
