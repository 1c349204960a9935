// Stand-in for the QuickBooks Online SDK's connection and data service (Intuit.Ipp.Security,
// .Core, .DataService), the client of an online service that can't be had here. The service
// answers on this machine: each company (realm) keeps its entities in memory for the life of the
// process. A request without an access token and secret is refused as unauthorized (401), as
// the service refuses an app the company has not connected; entities get their Id and SyncToken
// from the service, and an update with an old SyncToken is refused.
using System;
using System.Collections.Generic;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.Security;

namespace Intuit.Ipp.Security
{
    public class OAuthRequestValidator
    {
        internal readonly string AccessToken, AccessTokenSecret, ConsumerKey, ConsumerSecret;

        public OAuthRequestValidator(string accessToken, string accessTokenSecret, string consumerKey, string consumerSecret)
        {
            AccessToken = accessToken; AccessTokenSecret = accessTokenSecret; ConsumerKey = consumerKey; ConsumerSecret = consumerSecret;
        }
    }
}

namespace Intuit.Ipp.Core
{
    public enum IntuitServicesType { QBO }

    public class ServiceContext
    {
        internal readonly string AppToken, RealmId;
        internal readonly OAuthRequestValidator Validator;

        public ServiceContext(string appToken, string realmId, IntuitServicesType serviceType, OAuthRequestValidator requestValidator)
        {
            AppToken = appToken; RealmId = realmId; Validator = requestValidator;
        }
    }
}

namespace Intuit.Ipp.DataService
{
    public class DataService
    {
        // The companies the service holds, by realm.
        static readonly Dictionary<string, List<IntuitEntity>> companies = new Dictionary<string, List<IntuitEntity>>();
        readonly ServiceContext context;

        public DataService(ServiceContext serviceContext) { context = serviceContext; }

        List<IntuitEntity> Company()
        {
            OAuthRequestValidator v = context.Validator;
            if (v == null || string.IsNullOrEmpty(v.AccessToken) || string.IsNullOrEmpty(v.AccessTokenSecret))
                throw new System.Net.WebException("The remote server returned an error: (401) Unauthorized.");
            string realm = context.RealmId ?? "";
            if (!companies.ContainsKey(realm)) companies[realm] = new List<IntuitEntity>();
            return companies[realm];
        }

        public T Add<T>(T entity) where T : IntuitEntity
        {
            lock (companies)
            {
                List<IntuitEntity> co = Company();
                T added = (T)entity.Copy();
                added.Id = (co.Count + 1).ToString();
                added.SyncToken = "0";
                co.Add(added);
                return (T)added.Copy();
            }
        }

        public T Update<T>(T entity) where T : IntuitEntity
        {
            lock (companies)
            {
                List<IntuitEntity> co = Company();
                int i = co.FindIndex(e => e is T && e.Id == entity.Id);
                if (i < 0) throw new InvalidOperationException("Object Not Found: " + typeof(T).Name + " " + entity.Id);
                if (co[i].SyncToken != entity.SyncToken)
                    throw new InvalidOperationException("Stale Object Error: " + typeof(T).Name + " " + entity.Id + " has SyncToken " + co[i].SyncToken);
                T updated = (T)entity.Copy();
                updated.SyncToken = (Convert.ToInt32(co[i].SyncToken) + 1).ToString();
                co[i] = updated;
                return (T)updated.Copy();
            }
        }

        public IEnumerable<T> FindAll<T>(T entity, int startPosition, int maxResults) where T : IntuitEntity
        {
            lock (companies)
            {
                List<T> found = new List<T>();
                foreach (IntuitEntity e in Company())
                    if (e is T) found.Add((T)e.Copy());
                int skip = Math.Max(startPosition - 1, 0);
                return found.GetRange(Math.Min(skip, found.Count), Math.Max(Math.Min(maxResults, found.Count - skip), 0));
            }
        }

        public T FindById<T>(T entity) where T : IntuitEntity
        {
            lock (companies)
            {
                IntuitEntity e = Company().Find(x => x is T && x.Id == entity.Id);
                if (e == null) throw new InvalidOperationException("Object Not Found: " + typeof(T).Name + " " + entity.Id);
                return (T)e.Copy();
            }
        }
    }
}
